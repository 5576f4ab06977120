/*
 * Adapts an asset category object to the record interface the template dialog uses. Name and Id
 * are read from the wrapped category on every access instead of being copied at construction.
 */
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate.DataObjects
{
    public class AssetCategoryRecord : IAssetCategoryRecord
    {
        private readonly IAssetCategoryObject _category;

        /// <summary>
        /// The category is not checked here; a null one only fails when Name or Id is read.
        /// </summary>
        public AssetCategoryRecord(IAssetCategoryObject category)
        {
            _category = category;
        }

        public string Name
        {
            get { return _category.Name; }
        }

        public string Id
        {
            get { return _category.Id; }
        }
    }
}
