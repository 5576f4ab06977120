/*
 * Builds a flat list of asset categories by parsing the asset index XML through the given resource
 * service and adding each dictionary value in the order the dictionary enumerates them.
 */
using System.Collections.Generic;
using MyData.Resource;
using MyData.Resource.AssetIndexParser;

namespace Cysalix.Licence
{
    public class AssetCategoryList : List<IAssetCategoryBase>
    {
        public AssetCategoryList(IXmlResourceService xmlResourceService)
        {
            AssetIndexXmlParser xmlParser = new AssetIndexXmlParser(xmlResourceService);
            IDictionary<string, IAssetCategoryBase> assetDictionary = xmlParser.GenerateAssetDictionary();

            foreach (KeyValuePair<string, IAssetCategoryBase> keyValuePair in assetDictionary)
            {
                Add(keyValuePair.Value);
            }
        }
    }
}
