/*
 * Rounds a positive x to n significant digits with banker's rounding; zero or negative x gives 0.
 */
using System;

namespace Lorleno.Common.Helpers
{
    public class NumbersFormatingHelper
    {
        public static double GetRoundedDouble(double x, int n)
        {
            if(x <= 0) { return 0; }

            // For example, x=1234.5 and n=2 give factor -2 and a result of 1200.
            var factor = n - (int)Math.Log10(x);

            factor--;
            if(x < 1.0) factor++;
            return Math.Round(x * Math.Pow(10, factor), MidpointRounding.ToEven) / Math.Pow(10, factor);
        }
    }
}
