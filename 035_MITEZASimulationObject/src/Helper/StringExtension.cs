using System;
using System.Collections.Generic;
using System.Linq;

namespace MITEZA.Simulation.Object.Helper
{
    /// <summary>
    /// Adds string helpers: a loose equality test and comma joins for lists, int arrays and enum
    /// maps.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Null and empty count as equal to each other. Otherwise both sides are trimmed and
        /// lower-cased with the current culture, so " Abc" equals "abc ". A non-empty value1
        /// against a null value2 is false.
        /// </summary>
        public static bool EqualTo(this string value1, string value2)
        {
            if (string.IsNullOrEmpty(value1))
            {
                if (string.IsNullOrEmpty(value2))
                {
                    return true;
                }
                return false;
            }
            else
            {
                return value1?.ToLower().Trim() == value2?.ToLower().Trim();
            }
        }

        /// <summary>
        /// A null or empty input gives an empty string. Items are joined with a bare comma and no
        /// spaces.
        /// </summary>
        public static string JoinStr(this IEnumerable<string> values)
        {
            if (values == null || !values.Any()) return string.Empty;
            return string.Join(",", values);
        }

        public static string JoinStr(this int[] values)
        {
            if (values == null || !values.Any()) return string.Empty;
            return string.Join<int>(",", values);
        }

        /// <summary>
        /// Formats each pair as key(value), for example "3(Zero Pass),0(Basic Pass)" from
        /// EnumExtension.GetAll. A null dictionary throws in the foreach.
        /// </summary>
        public static string JoinStr(this Dictionary<int, string> enumValues)
        {
            var lst = new List<string>();
            foreach (var val in enumValues)
            {
                var item = $"{val.Key}({val.Value})";
                lst.Add(item);
            }
            return lst.JoinStr();
        }

        /// <summary>
        /// A null input stays null.
        /// </summary>
        public static string TrimToLowerCase(this string value) => value?.Trim().ToLower();
    }
}
