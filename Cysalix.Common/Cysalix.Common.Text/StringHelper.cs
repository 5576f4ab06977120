using System;

namespace Cysalix.Common.Text
{
    public static class StringHelper
    {
        /// <summary>
        /// Natural order: runs of digits compare by their number, other runs as text (ordinal,
        /// case ignored), so "A2" sorts before "A10". Null sorts before any string.
        /// </summary>
        public static int ComparisonAlphaNumeric(string a, string b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;

            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                bool digitA = char.IsDigit(a[i]), digitB = char.IsDigit(b[j]);
                int startA = i, startB = j;
                while (i < a.Length && char.IsDigit(a[i]) == digitA) i++;
                while (j < b.Length && char.IsDigit(b[j]) == digitB) j++;

                string runA = a.Substring(startA, i - startA), runB = b.Substring(startB, j - startB);
                int result;
                if (digitA && digitB)
                {
                    // Leading zeros do not count; a longer number is the larger one.
                    string numberA = runA.TrimStart('0'), numberB = runB.TrimStart('0');
                    result = numberA.Length != numberB.Length
                        ? numberA.Length.CompareTo(numberB.Length)
                        : string.CompareOrdinal(numberA, numberB);
                }
                else
                {
                    result = string.Compare(runA, runB, StringComparison.OrdinalIgnoreCase);
                }

                if (result != 0)
                    return result;
            }

            // Equal runs so far: the string with runs left sorts last.
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }
}
