/*
 * Turns a scaling string such as "1-5;A;ISBLANK" into an array of IScale checks and tests values
 * against them. CleanupScalingValue first collapses repeated and edge semicolons. TryGetScales
 * then classifies each semicolon-separated part as a numeric RangeScale, a BlankScale or a literal
 * MatchScale. CanScale accepts a value when any of the resulting scales does. GetScalingRange
 * works the other way, summarising a list of scaling values into one such string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Lorleno.Common.Scaling
{
    public static class ScalingHelper
    {
        public static bool CanScale(string s, IEnumerable<IScale> scales)
        {
            // A null list matches nothing, and an empty list returns false because Any finds no
            // element.
            return scales != null && scales.Any(scale => scale.CanScale(s));
        }

        /// <summary>
        /// Try to create a Scale array from a string.
        /// </summary>
        /// <param name="s">string with ';' as separator '-' for ranges</param>
        /// <param name="outScales">Scale arrayof the different values found</param>
        /// <returns>returns false if contatining syntax errors, true otherwise.</returns>
        public static bool TryGetScales(string s, out IScale[] outScales)
        {
            outScales = null;
            // An empty string yields a single DefaultScale, which matches nothing, and the string
            // still counts as valid.
            if (String.IsNullOrEmpty(s))
            {
                outScales = new IScale[] { new DefaultScale() };
                return true;
            }

            // Cleanup runs before splitting so that ";;a;" gives no empty parts. Only the whole
            // string is trimmed, so spaces around an inner part stay part of its literal match.
            s = CleanupScalingValue(s);
            string[] splittedValues = s.Trim().Split(Constants.SEPARATOR);
            List<IScale> list = new List<IScale>(splittedValues.Length);
            foreach (string part in splittedValues)
            {
                // Match(ex.: -10 to -1 or twice like -10--1) and alphanumeric range(ex.: A-Z or A-Z-7)
                if (part.IndexOf(Constants.RANGE_IDENTIFIER) != -1)
                {
                    var count = part.Split(Constants.RANGE_IDENTIFIER).Length - 1;
                    var index = part.IndexOf(Constants.RANGE_IDENTIFIER);

                    // match "-XYZ" i.e. match with string data start with '-'
                    if (count == 1 && index == 0)
                    {
                        // A single leading hyphen is read as text, so "-5" becomes a literal match
                        // on "-5" rather than a numeric range.
                        list.Add(new MatchScale(part));

                        if (!splittedValues.Any())
                        {
                            break;
                        }

                        continue;
                    }

                    var slitPartList = part.Split(Constants.RANGE_IDENTIFIER);
                    // A letter in any piece makes the whole part a literal. So "A-Z" matches only
                    // the text "a-z" in any case, not the letters between A and Z.
                    bool alphabetScaleRange = slitPartList.Any(scalePart => Regex.Matches(scalePart, "[a-zA-Z]").Count > 0);
                    if (alphabetScaleRange)
                    {
                        list.Add(new MatchScale(part));

                        if (!splittedValues.Any())
                        {
                            break;
                        }
                    }
                    else if (isValidRange(part))
                    {
                        // isValidRange has already checked the split, both numbers and the bound
                        // order, so CreateScale accepts the part here.
                        list.Add(RangeScale.CreateScale(part));
                    }
                    else
                    {
                        // One malformed range fails the whole string: outScales stays null and the
                        // parts already collected are discarded.
                        return false;
                    }
                }
                else if (part.ToUpper() == Constants.ISBLANK.ToUpper())
                {
                    // The part is compared untrimmed, so "ISBLANK" with surrounding spaces becomes
                    // a literal MatchScale instead.
                    list.Add(new BlankScale());
                }
                else
                {
                    list.Add(new MatchScale(part));
                }
            }

            outScales = list.ToArray();
            return true;
        }

        /// <summary>
        /// Splits the same way as RangeScale.CreateScale but returns false instead of throwing. It
        /// also rejects a lower bound above the upper, so "5-1" fails the whole scaling string.
        /// </summary>
        private static bool isValidRange(string part)
        {
            string[] values;
            var count = part.Split(Constants.RANGE_IDENTIFIER).Length - 1;
            if (count == 1)
            {
                values = part.Split(Constants.RANGE_IDENTIFIER);
            }
            else
            {
                values = new string[2];
                int splitAt;
                if (count == 2)
                {
                    splitAt = part.LastIndexOf(Constants.RANGE_IDENTIFIER);
                }
                else
                {
                    splitAt = part.LastIndexOf(Constants.RANGE_IDENTIFIER) - 1;
                }
                values[0] = part.Substring(0, splitAt);
                values[1] = part.Substring(splitAt + 1, part.Length - 1 - values[0].Length);
            }

            if (values.Length != 2)
            {
                return false;
            }

            double first, second;
            if (!double.TryParse(values[0], out first))
            {
                return false;
            }

            if (!double.TryParse(values[1], out second))
            {
                return false;
            }

            if (first > second)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts the given scaling value to the proper form of scale input for splitting 
        /// and getting scales
        /// </summary>
        /// <param name="s">Input scaling string to clean</param>
        /// <returns>Cleaned input scaling string</returns>
        public static string CleanupScalingValue(string s)
        {
            // Runs are collapsed first, so each edge trim only has to drop one character:
            // ";;a;;b;;" becomes ";a;b;", then "a;b;", then "a;b".
            if (!String.IsNullOrEmpty(s))
            {
                s = removeMultiSplitters(s);
                s = removeInitialSplitter(s);
                s = removeEndingSplitter(s);
            }

            return s;
        }

        private static string removeInitialSplitter(string s)
        {
            if (s.Length > 0)
            {
                if (s[0] == ';')
                {
                    s = s.Remove(0, 1);
                }
            }
            return s;
        }

        private static string removeEndingSplitter(string s)
        {
            if (s.Length > 0)
            {
                if (s[s.Length - 1] == ';')
                {
                    s = s.Remove(s.Length - 1);
                }
            }
            return s;
        }

        private static string removeMultiSplitters(string s)
        {
            // After each ';' the next ';' characters are deleted, and the search resumes past it,
            // which leaves one separator per run.
            var splitter = s.IndexOf(';');
            for (; splitter != -1; splitter = s.IndexOf(';', splitter + 1))
            {
                while (s.Length > splitter + 1 && s[splitter + 1] == ';')
                {
                    s = s.Remove(splitter + 1, 1);
                }
            }

            return s;
        }

        /// <summary>
        /// Set the scaling range to be upper to lower bound from list of scalings which includes number and 
        /// char type scaling expressions.
        /// </summary>
        /// <param name="collection">List of scalings to set scaling range with</param>
        /// <returns>Scaling range text expression</returns>
        public static string GetScalingRange(IEnumerable<string> collection)
        {
            var stringBuilder = new StringBuilder();

            // Integer entries fold into one min-max pair, and the first integer seeds both bounds.
            Int32 min = 0, max = min;
            bool rest = true, firstIsAssigned = false;
            int count = 0;
            foreach (var scaling in collection)
            {
                var tryParseInt = 0;
                var isScalingRange = Int32.TryParse(scaling, out tryParseInt);
                if (isScalingRange)
                {
                    if (!firstIsAssigned)
                    {
                        min = max = tryParseInt;
                        firstIsAssigned = true;
                        continue;
                    }
                    min = min < tryParseInt ? min : tryParseInt;
                    max = tryParseInt < max ? max : tryParseInt;
                }
                else if (count < 50)
                {
                    // Non-integer entries are joined with ';'. The first one does not advance
                    // count, so up to 51 are listed; " (more...)" is then added once and later
                    // entries are dropped.
                    if (rest)
                    {
                        stringBuilder.Append(scaling);
                        rest = false;
                    }
                    else
                    {
                        stringBuilder.Append(";");
                        stringBuilder.Append(scaling);
                        count++;
                    }
                }
                else if (count < 51)
                {
                    stringBuilder.Append(" (more...)");
                    count++;
                }
            }
            var str = stringBuilder.ToString();
            // Example: "3","A","1","7","B" gives min 1, max 7 and text "A;B", so the result is
            // "1-7;A;B". A lone integer 4 gives "4-4".
            var leftSide = firstIsAssigned ? (min + "-" + max) : String.Empty;
            // The ';' joiner is added only when both an integer range and text entries exist.
            var rightSide = !String.IsNullOrEmpty(str) ? (firstIsAssigned ? ";" : String.Empty) + str : String.Empty;
            return leftSide + rightSide;
        }
    }
}
