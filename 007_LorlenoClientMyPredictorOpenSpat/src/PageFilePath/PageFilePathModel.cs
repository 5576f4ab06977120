/*
 * Wraps an export wizard's shared state as a bindable model. Every property reads or writes the
 * wrapped ExportWizardState directly. Each setter raises a change notification named from
 * Properties. Validation runs through Enterprise Library rulesets, one per property, so a caller
 * validates only the fields it names. Apart from AssetCategory, whose rule is declared by an
 * attribute, the rules are the self-validation methods below.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.OpenSpatial.PageFilePath
{
    /// <summary>
    /// HasSelfValidation lets the validator call the SelfValidation methods below, each only when
    /// its ruleset is requested.
    /// </summary>
    [HasSelfValidation]
    public class PageFilePathModel : BaseBusinessObject
    {
        /// <summary>
        /// Not checked for null, so a null model makes every property access throw.
        /// </summary>
        private readonly ExportWizardState _model;
        public PageFilePathModel(ExportWizardState model)
        {
            _model = model;
        }

        public ExportWizardState Model
        {
            get { return _model; }
        }

        /// <summary>
        /// Lower bound 1 inclusive and upper bound ignored, so a zero-length string fails under the
        /// "AssetCategory" ruleset.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "AssetCategory")]
        public string AssetCategory
        {
            get
            {
                return _model.AssetCategory;
            }

            set
            {
                _model.AssetCategory = value;
                // Raised after the write so listeners read the new value.
                FirePropertyChanged(Properties.AssetCategory);
            }
        }

        public string SimulationName
        {
            get
            {
                // No setter, so no notification is raised.
                return _model.Simulation.ShortDescription;
            }
        }

        public string ServiceName
        {
            get
            {
                return _model.ServiceIdentity.ShortDescription;
            }
        }

        public string FilePath
        {
            get
            {
                return _model.FilePath;
            }

            set
            {
                _model.FilePath = value;
                FirePropertyChanged(Properties.FilePath);
            }
        }

        public string ServerUri
        {
            get
            {
                return _model.ServerUri;
            }

            set
            {
                _model.ServerUri = value;
                FirePropertyChanged(Properties.ServerUri);
            }
        }
        public bool IsExportDisk
        {
            get { return _model.IsExportDisk; }
            set
            {
                _model.IsExportDisk = value;
                FirePropertyChanged(Properties.IsExportDisk);
            }
        }

        public bool IsExportRemote
        {
            get { return _model.IsExportRemote; }
            set
            {
                _model.IsExportRemote = value;
                FirePropertyChanged(Properties.IsExportRemote);
            }
        }

        [SelfValidation(Ruleset = ("FilePath"))]
        protected void CheckFilePath(ValidationResults results)
        {
            // The path is only required for disk export: IsExportDisk false with an empty FilePath
            // yields no error.
            if (IsExportDisk && string.IsNullOrEmpty(FilePath))
            {
                results.AddResult(new ValidationResult("Invalid file path.", this, "FilePath", null, null));
            }
        }

        [SelfValidation(Ruleset = ("ServerUri"))]
        protected void CheckServerUri(ValidationResults results)
        {
            // As with FilePath, an empty URI is only an error when remote export is selected.
            if (IsExportRemote && string.IsNullOrEmpty(ServerUri))
            {
                results.AddResult(new ValidationResult("Invalid Service URI.", this, "ServerUri", null, null));
            }
        }

        [SelfValidation(Ruleset = ("IsExportDisk"))]
        protected void CheckIsExportDisk(ValidationResults results)
        {
            // Fails only when both flags are false, for example when both boxes are unchecked.
            if (!IsExportDisk && !IsExportRemote)
            {
                results.AddResult(new ValidationResult("Please select at least one export method", this, "IsExportDisk", null, null));
            }
        }

        [SelfValidation(Ruleset = ("IsExportRemote"))]
        protected void CheckIsExportRemote(ValidationResults results)
        {
            // Same condition as CheckIsExportDisk, reported under the other member name so each
            // option can show the error.
            if (!IsExportDisk && !IsExportRemote)
            {
                results.AddResult(new ValidationResult("Please select at least one export method", this, "IsExportRemote", null, null));
            }
        }

        /// <summary>
        /// The constants equal the property names, so change notifications and validation keys name
        /// the same members.
        /// </summary>
        public struct Properties
        {
            public const string FilePath = "FilePath";
            public const string ServerUri = "ServerUri";
            public const string AssetCategory = "AssetCategory";
            public const string IsExportDisk = "IsExportDisk";
            public const string IsExportRemote = "IsExportRemote";
        }

    }
}
