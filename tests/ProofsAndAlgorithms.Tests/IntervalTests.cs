/*
 * Tests turning a number and unit label into a TimeSpan, and reading a TimeSpan back as its
 * largest whole unit with that unit's label.
 */
using System;
using PelviTor.Common.Math;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
	public class IntervalTests
	{
		[Fact]
		public void GetTimeSpan_BuildsIntervalFromValueAndUnit()
		{
			Assert.Equal(TimeSpan.FromMinutes(5), Interval.GetTimeSpan(5, "Min."));
		}

		/// <summary>
		/// Every row passes 2, so the expected seconds are twice the unit length: Hr. gives 7200
		/// and Day gives 172800.
		/// </summary>
		[Theory]
		[InlineData("Sec.", 2)]
		[InlineData("Hr.", 2 * 3600)]
		[InlineData("Day", 2 * 86400)]
		[InlineData("Week", 2)]  // unknown unit counts as seconds
		public void GetTimeSpan_CountsEachUnit(string unit, int seconds)
		{
			Assert.Equal(TimeSpan.FromSeconds(seconds), Interval.GetTimeSpan(2, unit));
		}

		[Fact]
		public void GetValueAndMeasurement_GiveLargestUnit()
		{
			// This span is 1 day and 3 hours, so the day wins and the 3 hours are dropped, giving
			// 1.
			TimeSpan span = new TimeSpan(1, 3, 0, 0);
			Assert.Equal(1, Interval.GetValue(span));
			Assert.Equal("Day", Interval.GetMeasurement(span));
		}

		/// <summary>
		/// Larger fields are zero, so the unit falls to the next size down. In the minute row the 5
		/// seconds are dropped, giving 4.
		/// </summary>
		[Theory]
		[InlineData(3, 0, 0, 3, "Hr.")]
		[InlineData(0, 4, 5, 4, "Min.")]
		[InlineData(0, 0, 7, 7, "Sec.")]
		public void GetValueAndMeasurement_FallToSmallerUnits(int hours, int minutes, int seconds, int value, string unit)
		{
			TimeSpan span = new TimeSpan(hours, minutes, seconds);
			Assert.Equal(value, Interval.GetValue(span));
			Assert.Equal(unit, Interval.GetMeasurement(span));
		}
	}
}
