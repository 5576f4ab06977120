/*
 * Rounding, tolerance, range and parsing helpers for doubles, plus one fixed date-time text
 * format. The Round-based methods differ only in how they handle midpoints. ScoreFormat and
 * CurrencyFormat use the default banker's rounding of Math.Round. RoundFormat and the decimal
 * CeilingFormat round halves away from zero.
 */
using System;

namespace Lorleno.Common.Extension
{
    public static class MathExtension
    {
        public static double ScoreFormat(this double target, int fractionalDigit = 2)
        {
            // Halves go to the even neighbour: with 0 digits, 2.5 gives 2 and 3.5 gives 4.
            return Math.Round(target, fractionalDigit);
        }

        public static double CurrencyFormat(this double target, int fractionalDigit = 2)
        {
            return Math.Round(target, fractionalDigit);
        }

        public static long RoundFormat(this double target)
        {
            // Halves go away from zero: 2.5 gives 3 and -2.5 gives -3.
            return (long)Math.Round(target, MidpointRounding.AwayFromZero);
        }

        public static double RoundFormat(this double target, int fractionalDigit)
        {
            return Math.Round(target, fractionalDigit, MidpointRounding.AwayFromZero);
        }

        public static long CeilingFormat(this double target)
        {
            return (long)Math.Ceiling(target);
        }

        public static double CeilingFormat(this double target, int fractionalDigit)
        {
            // Adds half a unit of the next digit, then rounds. With 2 digits, add is 5 × 0.001 =
            // 0.005, so 1.231 becomes 1.236 and rounds to 1.24.
            double add = Math.Pow(0.1, fractionalDigit + 1) * 5;
            return RoundFormat(target + add, fractionalDigit);
        }
        /// <summary>
        /// Declaration of Floor : the largest integer that is not greater than x
        /// </summary>
        public static long FloorFormat(this double target)
        {
            return (long)Math.Floor(target);
        }
        /// <summary>
        /// DayOfWeek dd/MM/yyyy HH:mm:ss
        /// </summary>
        public static string DefaultTimeFormat(this DateTime date)
        {
            // The day part is the English name of the DayOfWeek enum, not a culture-specific day
            // name.
            return date.DayOfWeek + " " + date.ToString("dd/MM/yyyy") + " " + date.ToString("HH:mm:ss");
        }

        /// <summary>
        /// This is an absolute tolerance, so 1.0000005 equals 1.0 whatever the magnitude of the
        /// numbers.
        /// </summary>
        private static double EPSILON = 0.000001;

        public static bool EqualTo(this double target, double compareTo)
        {
            return Math.Abs(target - compareTo) <= EPSILON;
        }

        public static bool IsBetween(this int target, int from, bool inclusiveFrom, int to, bool inclusiveTo)
        {
            // Each flag decides whether its bound is included, and the final return covers both
            // bounds exclusive. Example: 5 with from 1 and to 5 is true only when inclusiveTo is
            // set.
            if (inclusiveFrom && !inclusiveTo)
            {
                return target >= from && target < to;
            }

            if (inclusiveFrom && inclusiveTo)
            {
                return target >= from && target <= to;
            }

            if (!inclusiveFrom && inclusiveTo)
            {
                return target > from && target <= to;
            }

            return target > from && target < to;
        }

        /// <summary>
        /// Floor the input double down to 2 digits (Add EPSILON before calling this method if it is necessary.)
        /// Ex: 15.1 -> 15.1, 15.199999999999 -> 15.19, 15.2099999999999 -> 15.20, 15.2199999999999 -> 15.21
        /// </summary>
        public static double FloortoN2(this double target)
        {
            // The int cast truncates toward zero. So 15.199 becomes 1519 and then 15.19, and
            // -1.239 becomes -1.23 rather than -1.24.
            return (int)(target * 100) / (double)100;
        }

        /// <summary>
        /// Converts a double possibly containing $ or commas to an actual double.
        /// </summary>
        public static bool ToDouble(this string targetMayIncludeCurrencySymbol, out double result)
        {
            // result is zeroed first so it is defined on every return path, including blank input.
            result = 0;
            if(string.IsNullOrWhiteSpace(targetMayIncludeCurrencySymbol))
            {
                return false;
            }

            // The styles omit AllowLeadingSign, so negative text fails. Separators and the
            // currency symbol follow the current culture, so "$1,234.50" parses to 1234.5 under
            // en-US.
            return double.TryParse(targetMayIncludeCurrencySymbol.Trim(),
                System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowCurrencySymbol,
                System.Globalization.CultureInfo.CurrentCulture,
                out result);
        }
    }
}
