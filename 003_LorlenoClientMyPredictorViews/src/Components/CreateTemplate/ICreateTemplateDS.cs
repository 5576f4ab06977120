/*
 * Supplies the asset categories to choose from and a result typed to hold one of them.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate
{
    public interface ICreateTemplateDS
    {
        IEnumerable<IAssetCategoryRecord> AssetCategories { get; }
        ICreateTemplateResult Result { get; }
    }
}
