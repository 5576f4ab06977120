/*
 * Maps numeric migration ids to version strings and resolves any id to a version.
 * GetPreviousVersionFromId returns the string for an exact key. Otherwise it walks adjacent pairs
 * of keys and returns the string of the upper key of the first pair that brackets the id, or
 * "NoVersion" when no pair does.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Data
{
   public class ConstantsVersion
   {
      /// <summary>
      /// Keys are listed from highest to lowest. The bracketing loop compares each key with the one
      /// enumerated after it, so it depends on the keys being enumerated in this order.
      /// </summary>
      private static readonly Dictionary<int, string> MigrationIdVersion = new Dictionary<int, string> {
                                                                                                           {435, "5.5.0"},
                                                                                                           {385, "5.2.0"},
                                                                                                           {370, "5.1.0"},
                                                                                                           {305, "4.6.0"},
                                                                                                           {290, "4.4.1"},
                                                                                                           {275, "4.3.2"},
                                                                                                           {265, "4.3.1"},
                                                                                                           {260, "4.3.0"},
                                                                                                           {255, "4.2.1"},
                                                                                                           {250, "4.2.0"},
                                                                                                           {240, "4.1.0"},
                                                                                                           {215, "4.0.3"},
                                                                                                           {210, "4.0.2"},
                                                                                                           {205, "4.0.0"},
                                                                                                           {120, "3.0.6"}
                                                                                                        };

        public const int BEGIN_VERSION_ID = 0;
        /// <summary>
        /// Equals the highest key in MigrationIdVersion.
        /// </summary>
        public const int LATEST_VERSION_ID = 435;
        /// <summary>
        /// 345 is not a key, so GetPreviousVersionFromId(345) falls between 370 and 305 and returns
        /// "5.1.0".
        /// </summary>
        public const int DM_RANGE_VERSION_ID = 345;

        public static string GetPreviousVersionFromId(int versionId)
        {
            if (MigrationIdVersion.ContainsKey(versionId))
            {
                return MigrationIdVersion[versionId];
            }
            // Stops at Count - 1 so that ElementAt(i+1) stays in range; with the 15 keys, i runs
            // from 0 to 13.
            for (var i = 0; i < (MigrationIdVersion.Keys.Count) - 1; i++)
            {
                var keyVersion = MigrationIdVersion.Keys.ElementAt(i);
                // Example: 300 fails against the pairs 435/385, 385/370 and 370/305. It then
                // matches 305 >= 300 and 290 <= 300, so "4.6.0" is returned, which is the upper
                // key's version.
                if (keyVersion >= versionId && MigrationIdVersion.Keys.ElementAt(i+1) <= versionId)
                {
                    return MigrationIdVersion[keyVersion];
                }
            }
            // Reached for ids above 435, such as 500, or below 120, such as 100, since no adjacent
            // pair brackets them.
            return "NoVersion";
        }
   }
}
