/*
 * Keeps an in-memory list of asset category objects that callers add, remove and clear.
 * GetAssetCategories hands back the live list itself, so later changes show through to its
 * holders, and nothing is saved anywhere.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Interface.Services;

namespace Lorleno.Client.MyPredictor.Services
{
    public class AssetCategoryService : IAssetCategoryService
    {
        #region Private Variables

        private IList<IAssetCategoryObject> _list;

        #endregion

        public AssetCategoryService()
        {
            _list = new List<IAssetCategoryObject>();
        }

        public IEnumerable<IAssetCategoryObject> GetAssetCategories()
        {
            return _list;
        }

        public void Add(IAssetCategoryObject ac)
        {
            _list.Add(ac);
        }

        public void Remove(IAssetCategoryObject ac)
        {
            _list.Remove(ac);
        }

        public void Clear()
        {
            _list.Clear();
        }
    }
}
