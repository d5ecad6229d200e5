using System;

namespace PelviTor.Common.Math
{
	public sealed class Conversion
	{
		private Conversion(){}

		/// <summary>
		/// Converts a number from one number system into another, any base from 2 up to 36 [0-9][A-Z]
		/// </summary>
		/// <param name="input">The number to convert, written in the base fromBase.</param>
		/// <param name="fromBase">The base to convert from.</param>
		/// <param name="toBase">The base to convert to.</param>
		/// <returns>The converted string.</returns>
		/// <exception cref="System.ArgumentException">
		/// An exception of type System.ArgumentException with a message indicating
		/// that the parameter toBase or fromBase is out of range.
		/// </exception>
		public static string ConvertBase(string input, int fromBase, int toBase)
		{       
			string digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			int     number   = 0;
			string result = "";


			if (fromBase < 2 || fromBase > 36 ||
				toBase  < 2 || toBase  > 36)
				throw new ArgumentException(
					"fromBase and toBase must be between 2 and 36 inclusive.");
			else
			{
				int digitPosition = 0;
				int digitValue    = 0;
				int positionValue = 0;

				// Upper-casing lets lowercase letters match the digit table; it also means equal
				// bases return the upper-cased input unchanged.
				input = input.ToUpper();

				if (toBase == fromBase)
					return input;
				else
				{
					// Convert the input string into a Int32 value.
					// Base 10 input is converted directly.
					if (fromBase == 10)
						number = Convert.ToInt32(input);
					else
					{
						// Compute the Int32 value represented by the input string; leading zeros are
						// dropped so that only a value beyond Int32 overflows, which throws as in base 10.
						input = input.TrimStart('0');
						for (int index = 0; index < input.Length; index++)
						{
							positionValue = checked((int)System.Math.Pow(fromBase,
								input.Length - index - 1));

							// Characters outside the digit table give IndexOf -1 and subtract from
							// the total rather than failing.
							number = checked(number + digits.IndexOf(input[index]) * positionValue);
						}
					}

					// Convert the number into a string with the image representing the number in the output base
					// Base 10 output is converted directly.
					if (toBase == 10)
						result = number.ToString();
					else if (number == 0)
						result = "0";
					else
					{
						// A negative number is written as a minus sign and its magnitude.
						if (number < 0)
							result = "-";
						number = System.Math.Abs(number);
						// Floating-point Log can land one below the true digit count at exact
						// powers, e.g. Log(1000, 10) may give 2.9999; the check below bumps the
						// position so 1000 still yields four digits.
						digitPosition = (int)System.Math.Floor(System.Math.Log(number, toBase));
						if (System.Math.Pow(toBase, digitPosition + 1) <= number)
							digitPosition++;
						while (digitPosition >= 0)
						{
							positionValue = (int)System.Math.Pow(toBase, digitPosition);
							// Each pass takes the leading digit, e.g. 255 to base 16: 255 / 16 =
							// 15 gives "F", remainder 15 gives "F", so "FF".
							digitValue    = number / positionValue;
							result        += digits[digitValue];
							number        -= digitValue * positionValue;
							digitPosition--;
						}
					}
				}
			}

			return result;
		}
	}
}
