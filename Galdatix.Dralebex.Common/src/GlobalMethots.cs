/*
 * Computes an EAN-13 check digit and the greatest common divisor of two decimal amounts. For the
 * GCD, both amounts are scaled by one power of ten until they are whole, a divisor of the whole
 * numbers is found, and that divisor is divided back by the same power. Callers choose between a
 * count-down search and Euclid's algorithm. The count-down passes amounts with more than nine
 * decimals to Euclid.
 */
using System;
using System.Globalization;

namespace Galdatix.Dralebex.Common
{
    public class GlobalMethots
    {

        /// <summary>
        /// Ean13 kontrol bitini hesaplar
        /// </summary>
        /// <param name="text">13 haneli barkod rakamları</param>
        /// <returns>kontrol digiti</returns>
        public static int CalcEAN13ControlBit(string text)
        {
            int sum = 0;

            for (int i = 0; i < text.Length; i++)
            {
                int num = int.Parse(text[i].ToString());

                // Odd indexes (the 2nd, 4th, … digit) weigh 3 and the rest weigh 1; a non-digit
                // character makes int.Parse throw.
                if ((i + 1) % 2 == 0)
                {
                    sum += num * 3;
                }
                else
                {
                    sum += num;
                }
            }
            // Example: "12" sums 1 + 2*3 = 7, so the check digit is 10 - 7 = 3; an empty string
            // gives 0.
            int modulo = sum % 10;
            if (modulo != 0)
            {
                return 10 - modulo;
            }
            return 0;
        }

        #region EBOB
        /// <summary>
        /// EBOB hesaplar
        /// </summary>
        public static double CalcEbob(double pAmount1, double pAmount2, bool useNewMethod)
        {
            if (!useNewMethod)
                return ebobOld(pAmount1, pAmount2);
            else
                return ebobNew(pAmount1, pAmount2);
        }
        private static double ebobOld(double pAmount1, double pAmount2)
        {
            // Ten or more decimals need a power of ten beyond int, and counting down from such
            // scaled amounts would not end, so their GCD is taken by the new method.
            if (Math.Max(GetDecimalPrecision(pAmount1), GetDecimalPrecision(pAmount2)) > 9)
                return ebobNew(pAmount1, pAmount2);
            int pow = enlargeOld(ref pAmount1, ref pAmount2);
            // Tries every whole candidate from the smaller scaled amount downward, so a zero or
            // negative amount skips the loop and yields 1. Example: 1.5 and 2.25 scale to 150 and
            // 225, and the loop stops at 75, returning 0.75.
            double mini = (pAmount1 < pAmount2) ? pAmount1 : pAmount2;
            for (double i = mini; i > 0; i--)
            {
                if (Math.Abs(pAmount1 % i) >= Double.Epsilon) continue;
                if (Math.Abs(pAmount2 % i) >= Double.Epsilon) continue;
                return i / pow;
            }
            return 1;
        }

        private static int enlargeOld(ref double pAmount1, ref double pAmount2)
        {
            int pd1 = 0;
            string[] s1 = pAmount1.ToString(CultureInfo.InvariantCulture).Split('.');
            if (s1.Length == 2)
            {
                pd1 = s1[1].Length;
            }
            int pd2 = 0;
            string[] s2 = pAmount2.ToString(CultureInfo.InvariantCulture).Split('.');
            if (s2.Length == 2)
            {
                pd2 = s2[1].Length;
            }
            if (pd1 <= 0 && pd2 <= 0)
            {
                return 1;
            }
            int padding = (pd1 > pd2) ? pd1 : pd2;
            // Builds the power from the longer decimal part: two decimals pad "1" to "100".
            int pow = int.Parse("1".PadRight(padding + 1, '0'));
            pAmount1 = pAmount1 * pow;
            pAmount2 = pAmount2 * pow;
            return pow;
        }

        private static double ebobNew(double pAmount1, double pAmount2)
        {
            var pow = enlargeNew(ref pAmount1, ref pAmount2);

            long amount1 = (long) Math.Round(pAmount1);
            long amount2 = (long) Math.Round(pAmount2);

            var result = CalculateGCD(amount1, amount2);
            // The GCD is zero only when both rounded amounts are zero, and that case is reported
            // as 1.
            return result != 0 ? (double) result / pow : 1;
        }

        private static long enlargeNew(ref double pAmount1, ref double pAmount2)
        {
            // find the decimal precision of both numbers
            int pd1 = GetDecimalPrecision(pAmount1);
            int pd2 = GetDecimalPrecision(pAmount2);
            int padding = Math.Max(pd1, pd2);

            if (padding > 0)
            {
                long pow = (long)Math.Pow(10, padding);
                // Multiplying by the sign makes both scaled amounts non-negative; whole amounts
                // skip this branch, and CalculateGCD's Math.Abs covers their sign.
                pAmount1 = pAmount1 * (Math.Sign(pAmount1) * pow);
                pAmount2 = pAmount2 * (Math.Sign(pAmount2) * pow);
                return pow;
            }

            return 1;
        }

        private static int GetDecimalPrecision(double number)
        {
            // Invariant culture keeps '.' as the separator whatever the user's locale.
            string[] parts = number.ToString(CultureInfo.InvariantCulture).Split('.');
            return (parts.Length == 2) ? parts[1].Length : 0;
        }

        private static long CalculateGCD(long a, long b)
        {
            // Euclid's steps: 225 and 150 leave remainder 75, then 0, so the result is 75.
            while (b != 0)
            {
                long temp = b;
                b = a % b;
                a = temp;
            }
            return Math.Abs(a);
        }

        #endregion
    }
}
