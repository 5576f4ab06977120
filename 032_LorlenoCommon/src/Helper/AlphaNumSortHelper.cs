/*
 * Compares two strings in natural order, splitting each into runs of digits and non-digits and
 * comparing the runs pairwise from the left.
 */
using System;

namespace Lorleno.Common.Helper
{
    public static class AlphaNumSortHelper
    {
        /// <summary>
        /// Returns 0 when either argument is not a string, so such values compare as equal to
        /// everything.
        /// </summary>
        public static int Compare(object x, object y)
        {
            var strCodeA = x as string;
            if (strCodeA == null) return default(int);

            var strCodeB = y as string;
            if (strCodeB == null) return default(int);

            var lenA = strCodeA.Length;
            var lenB = strCodeB.Length;

            var indexA = 0;
            var indexB = 0;

            while (indexA < lenA && indexB < lenB)
            {
                var charA = strCodeA[indexA];
                var charB = strCodeB[indexB];

                var tempA = new char[lenA];
                var segCountA = 0;

                var tempB = new char[lenB];
                var segCountB = 0;

                // Collects one run: characters are taken while their being a digit matches the
                // run's first character.
                do
                {
                    tempA[segCountA++] = charA;
                    indexA++;
                    if (indexA >= lenA) break;

                    charA = strCodeA[indexA];
                }
                while (char.IsDigit(charA) == char.IsDigit(tempA[0]));

                do
                {
                    tempB[segCountB++] = charB;
                    indexB++;
                    if (indexB >= lenB) break;

                    charB = strCodeB[indexB];
                }
                while (char.IsDigit(charB) == char.IsDigit(tempB[0]));

                // Two digit runs compare as numbers, so Compare("9", "10") is negative although
                // "9" follows "10" as text; a digit run beyond the range of long makes long.Parse
                // throw.
                var compareCode = char.IsDigit(tempA[0]) && char.IsDigit(tempB[0])
                    ? long.Parse(new string(tempA)).CompareTo(long.Parse(new string(tempB)))
                    : new string(tempA).CompareTo(new string(tempB));

                if (compareCode != 0) return compareCode;
            }

            // When all compared runs are equal the shorter string sorts first; only the sign of
            // any result carries meaning.
            return lenA - lenB;
        }
    }
}
