/*
 * Prints two base conversions, then builds a 90-minute TimeSpan and prints it along with the value
 * and unit it reads back as.
 */
using System;
using PelviTor.Common.Math;

namespace ProofsAndAlgorithms.Example
{
	public static class Program
	{
		public static void Main()
		{
			Console.WriteLine("255 in base 16: " + Conversion.ConvertBase("255", 10, 16));
			Console.WriteLine("1010 in base 2 is, in base 10: " + Conversion.ConvertBase("1010", 2, 10));

			TimeSpan span = Interval.GetTimeSpan(90, "Min.");
			Console.WriteLine("90 Min. is " + span + ", shown as " + Interval.GetValue(span) + " " + Interval.GetMeasurement(span));
		}
	}
}
