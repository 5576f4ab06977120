using System.Collections.Generic;
using Lorleno.Common.Helper;
using System.Text.RegularExpressions;
using System.IO;
using System.Globalization;
using System;

namespace Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions
{
    public static class StringExtension
    {
        #region String closest matches
        /// <summary>
        /// Get closest matches (given below) to a name
        /// </summary>
        /// <param name="matchString">String to find matches for</param>
        /// <param name="input">A collection of strings to search</param>
        /// <returns>Closest match</returns>
        public static string GetClosestMatch(this string matchString, IEnumerable<string> input)
        {
          return GetClosestMatch( matchString,  input,  int.MaxValue);
        }

        /// <summary>
        /// Returns the input with the smallest Levenshtein distance, taking the first one on a tie,
        /// or null when the best distance is above threshold.
        /// </summary>
        public static string GetClosestMatch(this string matchString, IEnumerable<string> input, int threshold)
        {

           int minValue = -1;

           string closestMatch = null;
           foreach (var inputString in input)
           {
              var distance = LevenshteinDistance.ComputeDistance(matchString, inputString);

              // minValue of -1 means nothing has been seen yet, so the first input is always
              // taken.
              if (distance < minValue || minValue == -1)
              {
                 minValue = distance;
                 closestMatch = inputString;

              }
           }

           // When the input is empty minValue stays -1, which is at or below any threshold of 0 or
           // more, so null is returned.
           return minValue <= threshold ? closestMatch : null;
        }
        
        #endregion

        /// <summary>
        /// Compare Two String e.g., a==b 
        /// Bugs fixed: comparing string like a==b  A==b
        /// </summary>
        public static bool IsEqual(this string a, string b, bool caseSensitive )
        {
            // Compares using the current culture; when caseSensitive is false, case is ignored.
            return string.Compare(a, b, !caseSensitive, CultureInfo.CurrentCulture) == 0;
        }

       public static string RemoveEscapeCharacters(this string input)
       {
          // Each control character becomes an underscore, so the string length does not change.
          return input.Replace("\a", "_")
             .Replace("\b", "_")
             .Replace("\f", "_")
             .Replace("\n", "_")
             .Replace("\r", "_")
             .Replace("\t", "_")
             .Replace("\v", "_"); 
       }

        public static bool IsEqual(this string a, string b)
        {
            // By default the comparison ignores case.
            return IsEqual(a, b, false);
        }

        /// <summary>
        /// This function removes invalid characters from a string (intended for a filename), according to the OS
        /// it's running on.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>A string containing only valid filename characters</returns>
        public static string ValidFilename(this string filename)
        {

            // The invalid characters come from Path for the current platform and are escaped so
            // they act as literals in the character class.
            var reg = new Regex("[" + Regex.Escape(new string(Path.GetInvalidFileNameChars())) + "]", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            string str = reg.Replace(filename, "");

            return str;

        }
    }
}
