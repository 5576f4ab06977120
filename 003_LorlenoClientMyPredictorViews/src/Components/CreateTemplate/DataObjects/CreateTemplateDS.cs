/*
 * Builds the data for the create-template dialog. The constructor wraps each category object in an
 * AssetCategoryRecord, keeping input order, and starts a blank CreateTemplateResult for the user's
 * choice.
 */
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate.DataObjects
{
    public class CreateTemplateDS : BaseBusinessObject, ICreateTemplateDS
    {
        private readonly IList<IAssetCategoryRecord> _assetCategories; 
        public IEnumerable<IAssetCategoryRecord> AssetCategories
        {
            get { return _assetCategories; }
        }

        public CreateTemplateDS(IEnumerable<IAssetCategoryObject> categoryObjects)
        {
            _assetCategories = new List<IAssetCategoryRecord>();
            // A null sequence throws here, and an empty one leaves nothing to pick. The list is
            // filled only here and exposed read-only as IEnumerable.
            foreach (var obj in categoryObjects)
            {
                _assetCategories.Add(new AssetCategoryRecord(obj));
            }
            Result = new CreateTemplateResult();
        }

        [LorlenoObjectValidatorAttribute]
        public ICreateTemplateResult Result { get; private set; }
    }
}
