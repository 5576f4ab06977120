/*
 * Subtracts the rulPercentage fraction of ul from ul and rounds to a whole number.
 */
using System;

namespace Lorleno.Common.Helper
{
    public static class TransitionYearCalculationHelper
    {
        public static int Calculate(double rulPercentage, int ul)
        {
            // Rounds half to even, so ul 10 with rulPercentage 0.25 gives 7.5, which returns 8.
            return Convert.ToInt32(Math.Round(ul - (rulPercentage * ul)));
        }
    }
}
