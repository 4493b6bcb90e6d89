/*
 * Rounds decimals either to a number of digits or to a step size. For RoundUp, RoundDown and
 * RoundDefault, a positive precision counts digits after the point, zero means whole numbers, and
 * a negative precision rounds to tens, hundreds and so on. They work on the absolute value and
 * restore the sign afterwards, so "up" means away from zero. RoundUpStep and RoundDownStep instead
 * snap to multiples of a step.
 */
using System;

namespace TALDANO.Utils.Extensions
{
    public static class DecimalExtensions
    {
        public static decimal RoundUp(this decimal value, int precision)
        {
            if (precision > 0)
            {
                decimal before = Math.Abs(value);
                decimal integerPart = decimal.Floor(before);
                decimal fraction = before - integerPart;

                decimal tenPower = (decimal)Math.Pow(10, precision);
                // Example: 2.341 with precision 2 gives fraction 0.341, scaled to 34.1 and lifted
                // to 35, so 0.35 and a result of 2.35; -2.341 gives -2.35.
                decimal result = (decimal.Ceiling(fraction * tenPower) / tenPower);

                return Math.Sign(value) * (integerPart + result);
            }
            else if (precision == 0)
            {
                return Math.Sign(value) * decimal.Ceiling(Math.Abs(value));
            }
            else if (precision < 0)
            {
                decimal before = decimal.Ceiling(Math.Abs(value));
                decimal expPrecision = (decimal)Math.Pow(10, -precision);
                // Example: 123.4 with precision -1 first becomes 124, then 12.4 is lifted to 13
                // and multiplied back to 130.
                decimal result = decimal.Ceiling(before / expPrecision) * expPrecision;

                return Math.Sign(value) * result;
            }
            return value;
        }

        public static decimal RoundDown(this decimal value, int precision)
        {
            if (precision > 0)
            {
                decimal before = Math.Abs(value);
                decimal integerPart = decimal.Floor(before);
                decimal fraction = before - integerPart;

                decimal tenPower = (decimal)Math.Pow(10, precision);
                // Example: 2.349 with precision 2 scales to 34.9, floored to 34, so the result is
                // 2.34; -2.349 gives -2.34.
                decimal result = (decimal.Floor(fraction * tenPower) / tenPower);

                return Math.Sign(value) * (integerPart + result);
            }
            else if (precision == 0)
            {
                return Math.Sign(value) * decimal.Floor(Math.Abs(value));
            }
            else if (precision < 0)
            {
                decimal before = decimal.Floor(Math.Abs(value));
                decimal expPrecision = (decimal)Math.Pow(10, -precision);
                decimal result = decimal.Floor(before / expPrecision) * expPrecision;

                return Math.Sign(value) * result;
            }
            return value;
        }

        public static decimal RoundUpStep(this decimal value, decimal significance)
        {
            decimal result = 0;
            // A significance of zero makes % throw DivideByZeroException. Exact multiples are
            // returned unchanged. Otherwise the int cast truncates toward zero: 7 with step 5
            // gives 1·5+5 = 10, and -7 gives -5.
            if (value % significance != 0)
            {
                if (value < 0)
                    result = (int)(value / significance) * significance;
                else
                    result = (int)(value / significance) * significance + significance;
            }
            else
            {
                result = value;
            }

            return result;
        }

        public static decimal RoundDownStep(this decimal value, decimal significance)
        {
            decimal result = 0;
            if (value % significance != 0)
            {
                // For -7 with step 5, truncation gives -5 and one more step down gives -10; for 7
                // the result is 5.
                if (value < 0)
                    result = (int)(value / significance) * significance - significance;
                else
                    result = (int)(value / significance) * significance;
            }
            else
            {
                result = value;
            }

            return result;
        }

        public static decimal RoundDefault(this decimal value, int precision)
        {
            if (precision > 0)
            {
                decimal before = Math.Abs(value);
                decimal integerPart = decimal.Floor(before);
                decimal fraction = before - integerPart;

                decimal tenPower = (decimal)Math.Pow(10, precision);
                decimal result;

                // Looks at the digit right after the kept precision. Example: 1.4567 with
                // precision 2 scales the fraction to 45.67, the next digit is 6, so the ceiling 46
                // gives 1.46.
                if (FirstDigitAfterDot(fraction, tenPower) >= 5)
                {
                    result = (decimal.Ceiling(fraction * tenPower) / tenPower);
                }
                else
                {
                    result = (decimal.Floor(fraction * tenPower) / tenPower);
                }
                return Math.Sign(value) * (integerPart + result);
            }
            else if (precision == 0)
            {
                // Halves move away from zero, so 2.5 gives 3 and -2.5 gives -3.
                return Math.Round(value, MidpointRounding.AwayFromZero);
            }
            else if (precision < 0)
            {
                decimal before = Math.Abs(value);
                decimal integerPart = decimal.Floor(before);
                decimal expPrecision = (decimal)Math.Pow(10, -precision);

                decimal result;

                // Any fractional part of value is dropped first. Example: 1250 with precision -2
                // looks at 12.5, sees digit 5 and gives 1300, while 1249.9 looks at 12.49 and
                // gives 1200.
                if (FirstDigitAfterDot(integerPart / expPrecision, 1) >= 5)
                    result = decimal.Ceiling(integerPart / expPrecision) * expPrecision;
                else
                    result = decimal.Floor(integerPart / expPrecision) * expPrecision;

                return Math.Sign(value) * result;
            }
            return value;
        }

        /// <summary>
        /// Zwraca cyfrę dziesiętną po kropce, po przesunięciu.
        /// </summary>
        /// <param name="fraction"></param>
        /// <param name="tenPower"></param>
        /// <returns></returns>
        private static int FirstDigitAfterDot(decimal fraction, decimal tenPower)
        {
            decimal value = Math.Abs(fraction * tenPower);
            decimal integerPart = decimal.Floor(value);
            decimal fractionValue = value - integerPart;

            // A fractional part's string, such as "0.67", has its first digit at index 2, after
            // the leading zero and the separator. A string shorter than three characters, such as
            // a plain "0", means digit 0.
            char[] itemsAfterDecimalDot = fractionValue.ToString().ToCharArray();
            int firstDigitAfterDot = -1;
            if (itemsAfterDecimalDot.Length >= 3) // są cyfry po przecinku
            {
                if (!Int32.TryParse(itemsAfterDecimalDot.GetValue(2).ToString(), out firstDigitAfterDot))
                    throw new Exception("Nieprawidłowe rzutowanie");
            }
            else
                firstDigitAfterDot = 0;
            return firstDigitAfterDot;
        }
    }
}
