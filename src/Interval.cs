/*
 * Converts between a count with a unit label ("Sec.", "Min.", "Hr.", "Day") and a TimeSpan, and
 * back by taking the largest nonzero component, so 90 with "Min." comes back as 1 "Hr.".
 */
using System;

namespace PelviTor.Common.Math
{
	public sealed class Interval
	{
		private Interval(){}

		public static TimeSpan GetTimeSpan(int intervalValue, string intervalMeasurement)
		{
			long ticks = TimeSpan.TicksPerSecond;

			// Any unmatched label keeps the one-second multiplier, so it counts as seconds.
			switch (intervalMeasurement)
			{
				case "Sec.":
					break;

				case "Min.":
					ticks *= 60;
					break;

				case "Hr.":
					ticks *= 60*60;
					break;

				case "Day":
					ticks *= 60*60*24;	
					break;
			}

			return new TimeSpan(intervalValue*ticks);
		}


		public static Int32 GetValue(TimeSpan value)
		{
			// Negative spans have no positive component and fall through to seconds.
			if (value.Days > 0)
				return value.Days;
			else if (value.Hours > 0)
				return value.Hours;
			else if (value.Minutes > 0)
				return value.Minutes;
			else
				return value.Seconds;
		}


		public static String GetMeasurement(TimeSpan value)
		{
			if (value.Days > 0)
				return "Day";
			else if (value.Hours > 0)
				return "Hr.";
			else if (value.Minutes > 0)
				return "Min.";
			else
				return "Sec.";
		}
	}
}
