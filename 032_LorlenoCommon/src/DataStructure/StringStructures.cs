/*
 * Turns multi-line text into trimmed, distinct, non-empty lines, and can split each line into a
 * fixed-width group of fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Common.DataStructure
{
    public class StringGroupList
    {
        public StringGroupList(string[] value)
        {
            Values = value;
        }

        public string[] Values { get; private set; }
    }

    public class StringGroupFactory
    {
        /// <summary>
        /// Each line becomes an array of exactly count fields: extra fields are dropped and missing
        /// ones stay null; for example "a,b,c" with count 2 gives [a, b], and "a" with count 3
        /// gives [a, null, null].
        /// </summary>
        public static IEnumerable<StringGroupList> SplitOnNewLine(string rawData, int count, char splitChar)
        {
            var result = new List<StringGroupList>();
            if (string.IsNullOrEmpty(rawData))
                return result;

            var stringList = StringListFactory.SplitOnNewLine(rawData);
            foreach (var rawDatum in stringList)
            {
                if (string.IsNullOrEmpty(rawDatum))
                    continue;

                // A negative count makes this allocation throw, and a count of 0 yields empty
                // groups.
                var groupItem = new string[count];
                var splitValue = rawDatum.Split(splitChar);

                for (var j = 0; j < splitValue.Length; j++)
                {
                    if (j >= count)
                        break;

                    groupItem[j] = splitValue[j];
                }
                result.Add(new StringGroupList(groupItem));
            }

            return result;
        }
    }

    public class StringRecord
    {
        public StringRecord(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    public class StringListFactory
    {
        /// <summary>
        /// A given target is cleared and refilled with one StringRecord per source item; a null
        /// source leaves it empty.
        /// </summary>
        public void CreateStringList(IList<StringRecord> target, IEnumerable<string> source)
        {
            if (target == null)
                target = new List<StringRecord>();
            else
                target.Clear();

            if (source != null)
            {
                foreach (var item in source)
                {
                    target.Add(new StringRecord(item));
                }
            }
        }

        /// <summary>
        /// Splits on both "\n" and "\r\n", and Trim strips any leftover carriage returns or spaces;
        /// Distinct runs after trimming and is case-sensitive, so " x" and "x" count as one line
        /// but "X" stays separate.
        /// </summary>
        public static IEnumerable<string> SplitOnNewLine(string rawData)
        {
            if (string.IsNullOrEmpty(rawData))
                return new List<string>();

            // one data items per line
            return rawData.Split(new[] { "\n", "\r\n" }, StringSplitOptions.None)
                .Select(rawDatum => rawDatum.Trim()).Distinct()
                .Where(rawDatum => !string.IsNullOrEmpty(rawDatum))
                .ToList();
        }
    }

}
