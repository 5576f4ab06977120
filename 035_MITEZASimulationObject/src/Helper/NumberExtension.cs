using System;

namespace MITEZA.Simulation.Object.Helper
{
    /// <summary>
    /// Adds numeric helpers for equality, range checks and rounding to an int.
    /// </summary>
    public static class NumberExtension
    {
        /// <summary>
        /// double.Epsilon is the smallest positive double, so this is effectively exact equality.
        /// For example, 0.1 + 0.2 does not equal 0.3.
        /// </summary>
        public static bool EqualTo(this double value1, double value2)
        {
            return Math.Abs(value1 - value2) <= double.Epsilon;
        }

        /// <summary>
        /// Only value1 is rounded. Math.Round defaults to round-half-to-even, so 0.125 at 2 places
        /// becomes 0.12, and 0.8349 compared with 0.83 is true.
        /// </summary>
        public static bool EqualToDecimalPoint(this double value1, double value2, int decimalPoint)
        {
            value1 = Math.Round(value1, decimalPoint);
            return value1.EqualTo(value2);
        }

        /// <summary>
        /// Each bound is open or closed on its own. For example, 5.IsBetween(5, false, 10, true) is
        /// false, while 10 with the same flags is true.
        /// </summary>
        public static bool IsBetween(this int target, int from, bool inclusiveFrom, int to, bool inclusiveTo)
        {
            if (inclusiveFrom && !inclusiveTo) return target >= from && target < to;
            if (inclusiveFrom && inclusiveTo) return target >= from && target <= to;
            if (!inclusiveFrom && inclusiveTo) return target > from && target <= to;
            return target > from && target < to;
        }

        /// <summary>
        /// Rounds halves away from zero, so 2.5 gives 3 and -2.5 gives -3, then truncates to int.
        /// </summary>
        public static int RoundFormatInt(this double target) => (int)Math.Round(target, MidpointRounding.AwayFromZero);
    }
}
