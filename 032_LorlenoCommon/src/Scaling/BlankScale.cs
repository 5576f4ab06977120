/*
 * Matches null, empty or whitespace-only input, and the word ISBLANK in any letter case with
 * surrounding spaces ignored.
 */
using System;

namespace Lorleno.Common.Scaling
{
    public class BlankScale : IScale
    {
        public bool CanScale(string input)
        {
            if (String.IsNullOrEmpty(input) || String.IsNullOrEmpty(input.Trim()))
            {
                return true;
            }

            return input.Trim().ToUpper() == "ISBLANK";
        }
    }
}
