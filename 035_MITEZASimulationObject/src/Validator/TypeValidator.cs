/*
 * Static checks for arrays of IDs, names, hierarchy numbers and labels. Each check returns whether
 * the input passes and hands back the offending values through an out array. AllUniqueGuid runs
 * AllUniqueName on the same list once every entry parses as a GUID. IsUniqueIdsAndNames runs the
 * GUID check and the name check independently and merges their findings. A null or empty array
 * fails every check except ValidLabels, which accepts it.
 */
using MITEZA.Simulation.Object.Helper;
using System;
using System.Linq;

namespace MITEZA.Simulation.Object.Validator
{
    public static class TypeValidator
    {
        /// <summary>
        /// The exact number of labels ValidLabels requires after truncating a longer array.
        /// </summary>
        public const int LabelLength = 8;

        /// <summary>
        /// Example: {"a","b"} fails the GUID parse for both entries, returns false and reports
        /// {"a","b"}. Duplicates are checked only once every entry is a valid GUID.
        /// </summary>
        public static bool AllUniqueGuid(string[] list, out string[] invalidValues)
        {
            invalidValues = new string[0];
            if (list == null || !list.Any())
            {
                invalidValues = new string[0];
                return false;
            }

            var guids = list
                .Where(id => !ToGuid(id))
                .ToList();
            if (guids.Any())
            {
                invalidValues = guids.ToArray();
                return false;
            }

            if (!AllUniqueName(list, out var names))
            {
                invalidValues = names?.ToArray();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any null, empty or whitespace entry fails the whole list at once and reports a single
        /// empty string rather than the entry itself.
        /// </summary>
        public static bool AllUniqueName(string[] list, out string[] invalidValues)
        {
            if (list == null || !list.Any())
            {
                invalidValues = new string[0];
                return false;
            }

            if (list.Any(l => string.IsNullOrEmpty(l) || string.IsNullOrWhiteSpace(l)))
            {
                invalidValues = new [] { "" };
                return false;
            }

            // Entries are grouped by their TrimToLowerCase key, so values that map to the same key
            // count as duplicates, and the reported values are those keys rather than the original
            // strings.
            var groups = list.GroupBy(i => i.TrimToLowerCase());
            invalidValues = groups
                .Where(group => group.Count() > 1)
                .Select(g => g.Key)
                .ToArray();
            return !invalidValues.Any();
        }

        /// <summary>
        /// Example: {0,2,2,-1} gives groups 0, 2 and -1; 2 is repeated and -1 is negative, so it
        /// returns false with {2,-1}.
        /// </summary>
        public static bool AllUniqueHierarchy(int[] list, out int[] invalidValues)
        {
            invalidValues = new int[0];
            if (list == null || !list.Any())
            {
                return false;
            }

            var groups = list.GroupBy(hr => hr);
            invalidValues = groups
                .Where(g => g.Count() > 1 || g.Key < 0)
                .Select(g => g.Key).ToArray();
            return !invalidValues.Any();
        }

        /// <summary>
        /// A null or empty array passes with an empty result. An array longer than LabelLength is
        /// cut to its first eight entries in a new array, leaving the caller's array unchanged, and
        /// a shorter one fails.
        /// </summary>
        public static bool ValidLabels(string[] labels, out string[] validLabels)
        {
            validLabels = new string[0];
            if (labels == null || !labels.Any())
            {
                return true;
            }

            if (labels.Length > LabelLength)
            {
                Array.Resize(ref labels, LabelLength);
            }

            if (labels.Length != LabelLength)
            {
                return false;
            }

            var groups = labels.GroupBy(l => l);
            // Eight distinct groups means every label is distinct, so the truncated array is
            // returned as valid.
            if (groups.Count() == LabelLength)
            {
                validLabels = labels;
                return true;
            }

            // Repeats are allowed only for blank labels. Example: five distinct names plus three
            // empty strings form six groups; the only repeated group is blank, so it passes. A
            // name appearing twice fails and leaves validLabels empty.
            var valid = groups
                .Where(group => group.Count() > 1)
                .All(g => string.IsNullOrEmpty(g.Key) || string.IsNullOrWhiteSpace(g.Key));
            if (valid)
            {
                validLabels = labels;
            }

            return valid;
        }

        /// <summary>
        /// Both checks always run, even when the first one fails, so the caller gets every invalid
        /// ID and name in one array.
        /// </summary>
        public static bool IsUniqueIdsAndNames(string[] ids, string[] names, out string[] invalidValues)
        {
            invalidValues = new string[0];
            if (ids == null || !ids.Any())
            {
                return false;
            }
            if (names == null || !names.Any())
            {
                return false;
            }

            var results = true;
            var invalid = new System.Collections.Generic.List<string>();
            if (!AllUniqueGuid(ids, out var invalidGuids))
            {
                invalid.AddRange(invalidGuids);
                results = false;
            }
            if (!AllUniqueName(names, out var invalidNames))
            {
                invalid.AddRange(invalidNames);
                results = false;
            }

            invalidValues = invalid.ToArray();
            return results;
        }

        /// <summary>
        /// True only when Guid.TryParse accepts the string; null or empty returns false before
        /// parsing.
        /// </summary>
        public static bool ToGuid(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return false;
            }

            return Guid.TryParse(id, out var _);
        }
    }
}
