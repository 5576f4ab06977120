/*
 * Holds the editable fields of one treatment for the editor dialog: a short description, a long
 * description and a grouping kept as a GroupingComboItem that wraps a TreatmentGroupingType. It is
 * built either empty, with NON_PERMITTABLE as the default grouping, or from an existing
 * TreatmentRecord's root identity. Grouping exposes the wrapped enum as an int, and the combo
 * item's ToString supplies the display name that a list control shows for it.
 */
using Lorleno.Common.Extension;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentEditor
{
    /// <summary>
    /// Class: TreatmentEditorModel
    /// </summary>
    /// 
    public class TreatmentEditorModel : BaseBusinessObject
    {
        public TreatmentEditorModel()
        {
            GroupingItem = new GroupingComboItem(Client.BusinessEntity.Interfaces.Identities.TreatmentGroupingType.NON_PERMITTABLE);            
        }

        /// <summary>
        /// Runs the default constructor first, then replaces its default grouping with the one cast
        /// from record.Root.Grouping.
        /// </summary>
        public TreatmentEditorModel(TreatmentRecord record) : this()
        {
            var identity = record.Root;
            this.ShortDescription = identity.ShortDescription;
            this.LongDescription = identity.LongDescription;

            var grouping = identity.Grouping;
            this.GroupingItem = new GroupingComboItem((Client.BusinessEntity.Interfaces.Identities.TreatmentGroupingType)grouping);
        }
        #region Object Define

        private string _shortDescription;

        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore,
           MessageTemplate = "Can not be empty",
           Ruleset = "ShortDescription")]
        public string ShortDescription
        {
            get { return this._shortDescription; }
            // Non-empty values are trimmed, so "  Saline " is stored as "Saline"; a
            // whitespace-only value trims to "" and then fails the minimum length of 1 in the
            // ShortDescription ruleset.
            set { this._shortDescription = string.IsNullOrEmpty(value) ? value : value.Trim(); }
        }

        public string LongDescription { get; set; }

        public int Grouping
        {
            get
            {
                return this.GroupingItem.Value;
            }
        }

        public GroupingComboItem GroupingItem { get;set;}

        #endregion

        #region Field Define

        public struct Properties
        {
            public const string SHORT_DESCRIPTION = "ShortDescription";
        }

        #endregion
    }

    public class GroupingComboItem
    {
        private readonly Client.BusinessEntity.Interfaces.Identities.TreatmentGroupingType _type;
        public GroupingComboItem(Client.BusinessEntity.Interfaces.Identities.TreatmentGroupingType type)
        {
            _type = type;
        }

        public override string ToString()
        {
            return _type.GetDisplayName();
        }

        public int Value
        {
            get
            {
                return (int)_type;
            }
        }
    }
}
