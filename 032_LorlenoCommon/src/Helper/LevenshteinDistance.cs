/*
 * Computes the Levenshtein edit distance between two strings with a full dynamic-programming
 * table.
 */
using System;
namespace Lorleno.Common.Helper
{
    /// <summary>
    /// Normal Levenshtein Distance Algorithm. 
    /// </summary>
    public static class LevenshteinDistance
    {
        /// <summary>
        /// Compute the distance between 2 strings.
        /// </summary>
        public static int ComputeDistance(string s, string t)
        {
            // Null arguments throw NullReferenceException here.
            var n = s.Length;
            var m = t.Length;
            // d[i, j] holds the distance between the first i characters of s and the first j of t;
            // for kitten and sitting the answer is d[6, 7] = 3.
            var d = new int[n + 1, m + 1];

            // Step 1
            if (n == 0) return m;
            if (m == 0) return n;

            // Step 2
            for (var i = 0; i <= n; d[i, 0] = i++) { }
            // Row and column zero hold the cost of deleting or inserting every character.
            for (var j = 0; j <= m; d[0, j] = j++) { }

            // Step 3
            for (var i = 1; i <= n; i++)
            {
                //Step 4
                for (var j = 1; j <= m; j++)
                {
                    // Step 5
                    var cost = t[j - 1] == s[i - 1] ? 0 : 1;

                    // Step 6
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                }
            }
            // Step 7
            return d[n, m];
        }
    }
}
