/*
 * Holds the choices for an MPP template import, the asset category and the file path, each checked
 * under its own ruleset named after the property.
 */
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.Import.Mpp
{
    public class ImportTemplateResult : BaseBusinessObject
    {
        public struct Properties
        {
            /// <summary>
            /// The values equal the Ruleset names in the validator attributes below.
            /// </summary>
            public const string ASSET_CATEGORY = "AssetCategory";
            public const string FILE_PATH = "FilePath";

        }

        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "AssetCategory")]
        public AssetCategoryRecord AssetCategory { get; set; }

        /// <summary>
        /// Lower bound 1 inclusive and upper bound ignored: a one-character path passes, and an
        /// empty string fails.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Invalid file path.", Ruleset = "FilePath")]
        public string FilePath { get; set; }

    }
}
