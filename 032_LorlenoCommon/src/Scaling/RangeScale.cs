/*
 * An inclusive numeric interval parsed from scaling text such as "1-5" or "-10--1". CreateScale
 * splits the text into a lower and an upper number, and either may carry a minus sign. The
 * constructor rejects a lower bound above the upper one. CanScale accepts only input that parses
 * as a double inside both bounds.
 */
using Lorleno.Common.CException;
using System;

namespace Lorleno.Common.Scaling
{
    /// <summary>
    /// This class is used to convert assetscaling to values needed from 
    /// algorithms used in Lorleno.
    /// </summary>
    public class RangeScale : IScale
    {
        public RangeScale(double min, double max)
        {
            // Equal bounds are allowed, which gives a single-value range such as 3-3.
            if (min > max)
            {
                throw new ArgumentOutOfRangeException("max", "Min have to be smaller or equal to Max");
            }

            this.min = min;
            this.max = max;
            return;
        }

        /// <summary>
        /// Create a Scale object from the string.
        /// </summary>
        /// <param name="scale">String in format &lt;value&gt;-&lt;value&gt;</param>
        /// <returns>Scale object created from the string</returns>
        public static RangeScale CreateScale(string scale)
        {
            // Counts every hyphen, minus signs included, to decide which hyphen is the range
            // separator.
            int count = scale.Split(new[] { Constants.RANGE_IDENTIFIER }).Length - 1;

            string[] values;
            if (count == 1)
            {
                values = scale.Split(Constants.RANGE_IDENTIFIER);
            }
            else
            {
                values = new string[2];
                int splitAt;
                // Two hyphens mean one minus sign, and the separator is the last hyphen: "-10-5"
                // splits at index 3 into "-10" and "5".
                if (count == 2)
                {
                    splitAt = scale.LastIndexOf(Constants.RANGE_IDENTIFIER);
                }
                else
                {
                    // With three hyphens the separator sits just before the final minus. In
                    // "-10--1" the last hyphen is at 4, so the split at 3 gives "-10" and "-1".
                    splitAt = scale.LastIndexOf(Constants.RANGE_IDENTIFIER) - 1;
                }
                values[0] = scale.Substring(0, splitAt);
                values[1] = scale.Substring(splitAt + 1, scale.Length - 1 - values[0].Length);
            }

            if (values.Length != 2)
            {
                throw new ArgumentException(Constants.INVALID_SCALING_STRING, "scale");
            }

            double first;
            double second;

            // Parsing follows the current culture's number format, and a failed parse throws
            // instead of returning false.
            if (!double.TryParse(values[0], out first))
            {
                throw new ArgumentException(Constants.INVALID_SCALING_STRING, "scale");
            }

            if (!double.TryParse(values[1], out second))
            {
                throw new ArgumentException(Constants.INVALID_SCALING_STRING, "scale");
            }

            return new RangeScale(first, second);
        }

        public bool CanScale(string input)
        {
            if (String.IsNullOrEmpty(input))
            {
                return false;
            }

            double value;
            if (!double.TryParse(input, out value))
            {
                return false;
            }

            // Both bounds are inclusive: for 1-5, "5" matches and "5.01" does not.
            if (value < min || value > max)
            {
                return false;
            }
            return true;
        }

        private readonly double max;
        private readonly double min;
    }
}
