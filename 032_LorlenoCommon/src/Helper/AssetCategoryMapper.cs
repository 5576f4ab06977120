/*
 * Turns asset category ids into category names through a shared static dictionary. Ids with no
 * entry pass through unchanged.
 */
using System.Collections.Generic;

namespace Lorleno.Common.Helper
{
    public static class AssetCategoryMapper
    {
        public const string GENERIC_CID = "0";
        public const string BUILDING_CID = "10";
        public const string PARKS_CID = "20";
        public const string SEALED_ROADS_CID = "30";
        public const string SEWERAGE_CID = "40";
        public const string WATER_MAINS_CID = "50";
        public const string FLEET_CID = "60";

        private const string SealedElementsIRIS = "SealedElementsIRIS";

        /// <summary>
        /// Lookup uses exact, case-sensitive string keys. For example, Map("30") gives
        /// "SealedRoads" and Map("99") gives "99". A null id makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public static string Map(string categoryId)
        {
            if (!AssetCategoryDictionary.ContainsKey(categoryId))
            {
                return categoryId;
            }
            return AssetCategoryDictionary[categoryId];
        }

        /// <summary>
        /// GENERIC_CID and BUILDING_CID both map to "Buildings", so the mapping cannot be reversed.
        /// readonly only stops the field being reassigned; entries can still be changed, and any
        /// change affects every Map call.
        /// </summary>
        public static readonly Dictionary<string, string> AssetCategoryDictionary = new Dictionary<string, string>
        {
            {GENERIC_CID, "Buildings"},
            {BUILDING_CID, "Buildings"},
            {PARKS_CID, "Parks"},
            {SEALED_ROADS_CID, "SealedRoads"},
            {SEWERAGE_CID, "Sewerage"},
            {WATER_MAINS_CID, "WaterMains"},
            {FLEET_CID, "Fleet"},
            {SealedElementsIRIS, "SealedRoadsIRIS"}
        };
    }
}
