/*
 * Builds a list of seven asset categories in fixed order, with string codes "0" to "60" in steps
 * of ten. The two remaining arguments repeat the same name.
 */
using Cysalix.Licence;
using System.Collections.Generic;

namespace Lorleno.Common.License
{
    public class AssetCategoryList : List<AssetCategory>
    {
        public AssetCategoryList()
        {
            Add(new AssetCategory("0", "Generic", "Generic"));
            Add(new AssetCategory("10", "Building", "Building"));
            Add(new AssetCategory("20", "Park", "Park"));
            Add(new AssetCategory("30", "Road", "Road"));
            Add(new AssetCategory("40", "Sewerage", "Sewerage"));
            Add(new AssetCategory("50", "Water", "Water"));
            Add(new AssetCategory("60", "Fleet", "Fleet"));
        }
    }
}
