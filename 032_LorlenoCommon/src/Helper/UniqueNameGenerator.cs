using System.Collections.Generic;

namespace Lorleno.Common.Helper
{
    /// <summary>
    /// Hands out names that are unique within one instance, adding " (n)" on repeats.
    /// </summary>
    public class UniqueNameGenerator
    {
        private readonly Dictionary<string, int> nameMap;
        public const string SIM_SURPLUS_SUFFIX = " (SR)";
        public UniqueNameGenerator()
        {
            nameMap = new Dictionary<string, int>();
        }

        /// <summary>
        /// Three calls with "A" give "A", "A (1)" and "A (2)". A name already issued is skipped, so
        /// "A (1)" followed by "A" twice gives "A (1)", "A", "A (2)".
        /// </summary>
        public string GetUniqueName(string sourceName)
        {
            var resultName = sourceName;
            if (nameMap.ContainsKey(sourceName))
            {
                var count = nameMap[sourceName];
                do
                {
                    resultName = sourceName + " (" + count + ")";
                    count++;
                } while (nameMap.ContainsKey(resultName));

                // +1 on original name so that it will never try to use this resultName again.
                nameMap[sourceName] = count;
            }

            // Add an entry for resultName to avoid conflict with
            // resultName that is going to be generated from sourceName.
            nameMap.Add(resultName, 1);
            return resultName;
        }
    }
}
