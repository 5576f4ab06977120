/*
 * Holds the asset category and template name chosen in the create-template dialog. Each field has
 * its own ruleset named after the property.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate.DataObjects
{
    public class CreateTemplateResult : BaseBusinessObject, ICreateTemplateResult
    {
        public struct Properties
        {
            public const string ASSET_CATEGORY = "AssetCategory";
            public const string TEMPLATE_NAME = "TemplateName";
        }

        /// <summary>
        /// A null value means no category was picked, which fails the AssetCategory ruleset.
        /// </summary>
        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "AssetCategory")]
        public IAssetCategoryRecord AssetCategory { get; set; }

        /// <summary>
        /// Needs at least one character, with no upper length limit.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Invalid template name.", Ruleset = "TemplateName")]
        public string TemplateName { get; set; }
    }
}
