// Stand-in for an ArcGIS Online / ArcGIS Enterprise REST server: the where clauses the client sends.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ArcgisServer
{
    /// <summary>
    /// Reads a where clause made of comparisons joined by AND ("1=1", "OBJECTID&gt;=1 AND OBJECTID&lt;1001",
    /// "asset_id='A1'") into a test on a feature's attributes.
    /// </summary>
    public static class WhereClause
    {
        private static readonly Regex Term = new Regex(@"^\s*(\w+)\s*(<=|>=|<>|=|<|>)\s*(.+?)\s*$");

        /// <summary>
        /// Only comparisons joined by AND are understood; OR, LIKE, IN, IS NULL and parentheses,
        /// all valid in an ArcGIS where clause, mostly fail with a FormatException here, and some
        /// OR clauses are misread as one quoted value.
        /// </summary>
        public static Func<JObject, bool> Parse(string where)
        {
            if (string.IsNullOrWhiteSpace(where))
            {
                return a => true;
            }
            var tests = Regex.Split(where, @"\s+AND\s+", RegexOptions.IgnoreCase).Select(ParseTerm).ToList();
            return a => tests.All(t => t(a));
        }

        private static Func<JObject, bool> ParseTerm(string term)
        {
            var match = Term.Match(term);
            if (!match.Success)
            {
                throw new FormatException("Unable to parse where clause: " + term);
            }
            var left = match.Groups[1].Value;
            var op = match.Groups[2].Value;
            var right = match.Groups[3].Value;
            double leftNumber;
            if (double.TryParse(left, NumberStyles.Float, CultureInfo.InvariantCulture, out leftNumber))
            {
                var constant = Compare(leftNumber.CompareTo(double.Parse(right, CultureInfo.InvariantCulture)), op);
                return a => constant;
            }
            if (right.StartsWith("'") && right.EndsWith("'"))
            {
                var text = right.Substring(1, right.Length - 2).Replace("''", "'");
                return a => Compare(string.CompareOrdinal(Value(a, left)?.ToString(), text), op);
            }
            var number = double.Parse(right, CultureInfo.InvariantCulture);
            return a =>
            {
                var value = Value(a, left);
                return value != null && value.Type != JTokenType.Null && Compare(value.Value<double>().CompareTo(number), op);
            };
        }

        private static JToken Value(JObject attributes, string field)
        {
            var property = attributes?.Properties().FirstOrDefault(p => string.Equals(p.Name, field, StringComparison.OrdinalIgnoreCase));
            return property?.Value;
        }

        private static bool Compare(int comparison, string op)
        {
            switch (op)
            {
                case "=": return comparison == 0;
                case "<>": return comparison != 0;
                case "<": return comparison < 0;
                case "<=": return comparison <= 0;
                case ">": return comparison > 0;
                default: return comparison >= 0;
            }
        }
    }
}
