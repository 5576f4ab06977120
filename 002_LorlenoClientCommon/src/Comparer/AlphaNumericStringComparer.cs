/*
 * Lets sorted collections and sort calls order strings through
 * StringHelper.ComparisonAlphaNumeric, passing both arguments through and returning its result
 * unchanged.
 */
using System.Collections.Generic;
using Cysalix.Common.Text;

namespace Lorleno.Client.Common.Comparer
{
    /// <summary>
    /// Sorting alphanumeric
    /// </summary>
    public class AlphaNumericStringComparer : IComparer<string>
    {
        public int Compare(string a, string b)
        {
            return StringHelper.ComparisonAlphaNumeric(a, b);
        }
    }
}
