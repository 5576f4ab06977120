/*
 * Rounding and tolerance helpers shared by the degradation calculations.
 */
using System;

namespace Lorleno.Common.Degradation.Helper
{
    public static class MathHelperExtension
    {
        /// <summary>
        /// Halves round away from zero: 2.5 gives 3 and -2.5 gives -3, where Math.Round's default
        /// gives 2 and -2.
        /// </summary>
        public static int RoundFormatInt(this double target)
        {
            return (int) Math.Round(target, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A whole score is already rounded (state scores are ints).
        /// </summary>
        public static int RoundFormatInt(this int target)
        {
            return target;
        }

        public static double RoundFormat(this double target, int fractionalDigit)
        {
            return Math.Round(target, fractionalDigit, MidpointRounding.AwayFromZero);
        }

        private const double EPSILON = 0.000001;

        /// <summary>
        /// Values within 1e-6, inclusive, count as equal, so 0.1 + 0.2 equals 0.3.
        /// </summary>
        public static bool EqualTo(this double target, double compareTo)
        {
            return Math.Abs(target - compareTo) <= EPSILON;
        }
    }
}
