using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common;
using Lorleno.Common.Extension;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentEditor;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage
{
    /// <summary>
    /// Grid row over a treatment identity. It re-raises the identity's changes under its own
    /// property names so bound views refresh.
    /// </summary>
    [HasSelfValidation]
    public class TreatmentRecord : BaseBusinessObject
    {
        public struct Properties {
            public const string Name = "Name";

            public const string Description = "Description";

            public const string Grouping = "Grouping";

            public const string Hierarchy = "Hierarchy";
        }

        private readonly ITreatmentIdentity _identity;

        public TreatmentRecord(ITreatmentIdentity identity)
        {
            _identity = identity;
            _identity.PropertyChanged += identityPropertyChanged;
        }

        ~TreatmentRecord()
        {
            if (_identity != null)
                _identity.PropertyChanged -= identityPropertyChanged;
        }

        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = null;

            // Maps identity names to record names, e.g. ShortDescription to Name. Any other
            // property change raises nothing.
            switch (e.PropertyName)
            {
                case "ShortDescription":
                    propertyName = Properties.Name;
                    break;

                case "LongDescription":
                    propertyName = Properties.Description;
                    break;

                case "Grouping":
                    propertyName = Properties.Grouping;
                    break;

                case "Hierarchy":
                    propertyName = Properties.Hierarchy;
                    break;
            }

            if (!string.IsNullOrEmpty(propertyName))
                FirePropertyChanged(propertyName);
        }

        public string Name
        {
            get { return _identity.ShortDescription; }
        }

        public string Description
        {
            get { return _identity.LongDescription; }
        }

        public ITreatmentIdentity Root
        {
            get { return _identity; }
        }

        public string Grouping
        {
            // Grouping is stored as a number and shown through the display name of
            // TreatmentGroupingType.
            get { return ((TreatmentGroupingType)_identity.Grouping).GetDisplayName(); }
        }

        public int Hierarchy
        {
            get { return _identity.Hierarchy; }
        }

        /// <summary>
        /// Uses the identity's own ShortDescription rule, so the record and the entity apply the
        /// same name check; it runs only in the "Name" ruleset.
        /// </summary>
        [SelfValidation(
            Ruleset = "Name")]
        protected void CheckName(ValidationResults results)
        {
            var result = _identity.Validate("ShortDescription");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        /// <summary>
        /// Hierarchy is not copied; order changes only through MoveUp and MoveDown.
        /// </summary>
        public void ApplyChanges(TreatmentEditorModel source)
        {
            _identity.ShortDescription = source.ShortDescription;
            _identity.LongDescription = source.LongDescription;
            _identity.Grouping = source.Grouping;
        }

        public void MoveUp()
        {
            // Reorders within the template; this record's position in any bound list is not
            // changed here.
            _identity.Template.MoveIdentity(_identity, ShiftDirection.Up);
        }

        public void MoveDown()
        {
            _identity.Template.MoveIdentity(_identity, ShiftDirection.Down);
        }
    }

    /// <summary>
    /// Holds bound lists that mirror the template's treatment identities and unit-cost variations.
    /// Each create and remove changes the template and the list together so they stay in step.
    /// </summary>
    public class TreatmentPageModel : BaseBusinessObject
    {
        private readonly ITemplate _template;
        private readonly BindingList<TreatmentRecord> _treatmentRecords;
        private readonly BindingList<VariationRecord> _variationRecords;

        public TreatmentPageModel(ITemplate template)
        {
            _template = template;

            // displaying
            _treatmentRecords = new BindingList<TreatmentRecord>();
            _variationRecords = new BindingList<VariationRecord>();

            foreach (var treatmentIdentity in _template.TreatmentIdentities)
            {
                _treatmentRecords.Add(new TreatmentRecord(treatmentIdentity));
            }

            foreach (var unitCostVariation in _template.UnitCostVariations)
            {
                _variationRecords.Add(new VariationRecord(unitCostVariation));
            }
        }

        [LorlenoObjectCollectionValidator]
        public BindingList<TreatmentRecord> TreatmentRecords
        {
            get { return _treatmentRecords; }
        }

        [LorlenoObjectCollectionValidator]
        public BindingList<VariationRecord> VariationRecords
        {
            get { return _variationRecords; }
        }

        public TreatmentRecord CreateTreatmentRecord()
        {
            var record = new TreatmentRecord(_template.AddTreatmentIdentity());
            _treatmentRecords.Add(record);
            return record;
        }

        public void RemoveTreatmentRecord(TreatmentRecord record)
        {
            _template.RemoveTreatmentIdentity(record.Root);
            _treatmentRecords.Remove(record);
        }

        public VariationRecord CreatePasteVariationRecord(List<VariationRecord> records)
        {
            // Adds the variation to the template but the record only to the supplied list; adding
            // it to VariationRecords is left to the caller.
            var record = new VariationRecord(_template.AddUnitCostVariation());
            records.Add(record);
            return record;
        }

        public VariationRecord CreateVariationRecord()
        {
            var record = new VariationRecord(_template.AddUnitCostVariation());
            _variationRecords.Add(record);
            return record;
        }

        public void RemoveVariationRecord(VariationRecord record)
        {
            _template.RemoveUnitCostVariation(record.Root);
            _variationRecords.Remove(record);
        }
    }
}
