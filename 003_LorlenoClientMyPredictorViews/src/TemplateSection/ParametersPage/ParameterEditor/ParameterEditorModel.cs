/*
 * Holds an editable copy of a parameter's short description, group and unit, taken from an
 * IParameterIdentity, and declares the validation rules for those values.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor
{
    [HasSelfValidation]
    public class ParameterEditorModel : BaseBusinessObject
    {
        private string _shortDescription;

        public struct Properties
        {
            public const string ShortDescription = "ShortDescription";
            public const string Group = "Group";
            public const string Unit = "Unit";
        }

        public ParameterEditorModel()
        {
        }

        /// <summary>
        /// Copies only ShortDescription, Group and Unit, so the long description is neither shown
        /// nor changed by this model.
        /// </summary>
        public ParameterEditorModel(IParameterIdentity record): this()
        {
            ShortDescription = record.ShortDescription;
            Group = record.Group;
            Unit = record.Unit;
        }

        /// <summary>
        /// Requires at least one character and ignores the upper bound, under a ruleset named after
        /// the property.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "ShortDescription")]
        public string ShortDescription
        {
            get { return _shortDescription; }
            // Null and "" are stored as given, and other values are trimmed, so "  Flow " becomes
            // "Flow" and a blank "   " becomes "", which fails the length rule.
            set { _shortDescription = string.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        /// <summary>
        /// Group is not trimmed, so a whitespace-only group passes this rule.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "Group")]
        public string Group { get; set; }

        /// <summary>
        /// Unit has no rule and may be null or empty.
        /// </summary>
        public string Unit { get; set; }
    }
}
