/*
 * Settable template name plus the chosen asset category record.
 */
namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate
{
    public interface ICreateTemplateResult
    {
        string TemplateName { get; set; }
        IAssetCategoryRecord AssetCategory { get; set; }
    }
}
