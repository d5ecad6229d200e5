/*
 * Tests the base converter on a plain hex result, rejection of bad bases, overflow past Int32, and
 * a table of inputs covering case, sign, zero, padding and equal bases.
 */
using System;
using PelviTor.Common.Math;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
	public class ConversionTests
	{
		[Fact]
		public void ConvertBase_ConvertsBetweenBases()
		{
			Assert.Equal("FF", Conversion.ConvertBase("255", 10, 16));
		}

		/// <summary>
		/// Bases 1 and 37 lie just outside 2 to 36 on each side, and each row puts the bad base in
		/// only one argument.
		/// </summary>
		[Theory]
		[InlineData(1, 10)]
		[InlineData(37, 10)]
		[InlineData(10, 1)]
		[InlineData(10, 37)]
		public void ConvertBase_RejectsBaseOutOfRange(int fromBase, int toBase)
		{
			Assert.Throws<ArgumentException>(() => Conversion.ConvertBase("1", fromBase, toBase));
		}

		[Fact]
		public void ConvertBase_ThrowsOnValueBeyondInt32()
		{
			// FFFFFFFF is 4294967295, above Int32.MaxValue 2147483647, so the expected result is
			// an exception rather than a wrapped value of -1.
			Assert.Throws<OverflowException>(() => Conversion.ConvertBase("FFFFFFFF", 16, 10));
		}

		[Theory]
		[InlineData("ff", 16, 10, "255")]          // lower case in, base 10 out
		[InlineData("11111111", 2, 8, "377")]      // neither base is 10
		[InlineData("0", 2, 16, "0")]              // zero
		[InlineData("243", 10, 3, "100000")]       // exact power: Log gives 4.999...
		[InlineData("ab", 16, 16, "AB")]           // equal bases
		[InlineData("-255", 10, 16, "-FF")]        // negative
		[InlineData("00000000000000000000000000000101", 2, 10, "5")] // zero-padded 32 digits
		public void ConvertBase_TakesEachPath(string input, int fromBase, int toBase, string expected)
		{
			// Expected strings use upper-case letter digits whatever the input case.
			Assert.Equal(expected, Conversion.ConvertBase(input, fromBase, toBase));
		}
	}
}
