/*
 * Builds the model for importing a template from an MPP file by copying each asset category into a
 * plain name-and-id record. It also creates an empty result, marked with LorlenoObjectValidator,
 * to hold the user's choices.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.Import.Mpp
{
    public class AssetCategoryRecord
    {
        public AssetCategoryRecord(IAssetCategoryObject category)
        {
            // Only the name and id strings are copied, so the record holds no reference to the
            // category object.
            Name = category.Name;
            Id = category.Id;
        }

        public string Name { get; private set; }
        public string Id { get; private set; }

    }

    public class ImportTemplateModel:BaseBusinessObject 
    {
        private readonly IList<AssetCategoryRecord> _assetCategories;

        public IEnumerable<AssetCategoryRecord> AssetCategories
        {
            get { return _assetCategories; }
        }

        public ImportTemplateModel(IEnumerable<IAssetCategoryObject> categoryObjects)
        {
            _assetCategories = new List<AssetCategoryRecord>();
            // The sequence is read once into a list; a null sequence throws here, and an empty one
            // gives an empty list.
            foreach (var categoryObject in categoryObjects)
            {
                _assetCategories.Add(new AssetCategoryRecord(categoryObject));
            }
            // Result starts with AssetCategory and FilePath both null.
            Result = new ImportTemplateResult();
        }
        
        [LorlenoObjectValidator]
        public ImportTemplateResult Result { get; private set; }

    }
}
