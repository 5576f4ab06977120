using System;

namespace Lorleno.Common.Scaling
{
    /// <summary>
    /// This class is used to check if a given input is matching the given assetscaling to values needed from 
    /// algorithms used in Lorleno.
    /// </summary>
    public class MatchScale : IScale
    {
        /// <summary>
        /// Matches whole text ignoring case; "-XYZ" and "A-Z" count as literal text here.
        /// </summary>
        public MatchScale(string match)
        {
            this.match = match;
        }

        public bool CanScale(string input)
        {
            if (String.IsNullOrEmpty(input))
            {
                return false;
            }

            // ToLower uses the current culture, so results can differ between locales.
            return match.ToLower().Equals(input.ToLower());
        }

        private readonly string match;
    }
}
