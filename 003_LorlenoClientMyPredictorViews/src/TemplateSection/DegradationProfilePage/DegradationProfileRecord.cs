/*
 * Wraps one IDegradationProfile for the page. It exposes name and description, keeps one
 * percentage row per condition plus the end-of-life condition, and copies edited values back from
 * a DegradationProfileEditorModel. It listens to the profile and re-raises name and description
 * changes under the record's own property names. It also listens to the conditions, and a
 * NativeRating change makes ApplyChanges refresh the profile's treatment triggers once. The
 * percentage rows are not refreshed on their own, so RebuileRecords must be called after the
 * conditions change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using static Lorleno.Client.BusinessEntity.Predictor.Template.DegradationProfile;
using Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor;
using Lorleno.Common.Degradation.Calculator;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    [HasSelfValidation]
    public class DegradationProfileRecord : BaseBusinessObject
    {
        private readonly IDegradationProfile _profile;
        /// <summary>
        /// Set when a condition raises a NativeRating change, and cleared by ApplyChanges after the
        /// treatment triggers are updated.
        /// </summary>
        private bool nsChanged;
        private readonly IList<DegradationProfilePercentageRecord> _percentageRecords;

        public IDegradationProfile Root
        {
            get { return _profile; }
        }

        public DegradationProfileRecord(IDegradationProfile profile)
        {
            _profile = profile;
            _percentageRecords = new List<DegradationProfilePercentageRecord>();

            profile.PropertyChanged += identityPropertyChanged;

            foreach (var condition in _profile.Conditions)
            {
                condition.PropertyChanged += nsFieldChanged;
            }

            // The end-of-life condition is not part of Conditions, so it needs its own
            // subscription.
            _profile.EofCondition.PropertyChanged += nsFieldChanged;

            RebuileRecords();
        }

        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = null;

            // Maps ShortDescription to Name and LongDescription to Description so bindings on the
            // record refresh; other profile changes are not forwarded.
            switch (e.PropertyName)
            {
                case "ShortDescription":
                    propertyName = Properties.Name;
                    break;
                case "LongDescription":
                    propertyName = Properties.Description;
                    break;
                default:
                    break;
            }
            if (!string.IsNullOrEmpty(propertyName))
            {
                FirePropertyChanged(propertyName);
            }
        }

        private void nsFieldChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = e.PropertyName;

            switch (propertyName)
            {
                case "NativeRating":
                    nsChanged = true;
                    break;
                default:
                    break;
            }
        }

        public struct Properties
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ProfileName = "Profile";
        }

        public string Name
        {
            get { return _profile.ShortDescription; }
        }

        public string Description
        {
            get { return _profile.LongDescription; }
        }

        public string GetMinimumLife()
        {
            // Passes every row's Percentage, end-of-life row included, in order to the calculator
            // together with the profile name.
            return MinimumLifeCalculator.GetMinimumLife(PercentageRecords.Select(record => record.Percentage).ToList(), Name).ToString();
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<DegradationProfilePercentageRecord> PercentageRecords
        {
            get { return _percentageRecords; }
        }

        public void RebuileRecords()
        {
            _percentageRecords.Clear();
            foreach (var item in _profile.Conditions)
            {
                // Rows follow Conditions order with the end-of-life row last. Items that are not
                // Condition are skipped.
                Condition condition = item as Condition;
                if (condition != null) _percentageRecords.Add(new DegradationProfilePercentageRecord(condition));
            }

            Condition eofCondition = _profile.EofCondition as Condition;
            if (eofCondition != null) _percentageRecords.Add(new DegradationProfilePercentageRecord(eofCondition));
        }

        // self validation
        [SelfValidation(Ruleset = Properties.Name)]
        protected void CheckName(ValidationResults results)
        {
            // Name validity is delegated to the profile's own ShortDescription validation, and its
            // results are copied in only when it fails.
            var result = _profile.Validate("ShortDescription");

            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        public void ApplyChanges(DegradationProfileEditorModel source)
        {
            _profile.ShortDescription = source.Name;
            _profile.LongDescription = source.Description;

            // Values are matched by position. The source must hold at least one row per condition
            // plus one for end of life: row i goes to the i-th condition, and the next row goes to
            // the end-of-life condition.
            var i = 0;
            var sourceList = source.PercentageRecords.ToArray();

            foreach (var item in _profile.Conditions)
            {
                // The editor works in percent while the profile stores fractions, so 75 becomes
                // 0.75. NativeRating is copied unchanged.
                item.RULPercentage = sourceList[i].Percentage / 100;
                item.ServicePotentialPercentage = sourceList[i].ServicePotentialPercentage / 100;
                item.NativeRating = sourceList[i].NativeRating;
                i++;
            }
            _profile.EofCondition.RULPercentage = sourceList[i].Percentage / 100;
            _profile.EofCondition.ServicePotentialPercentage = sourceList[i].ServicePotentialPercentage / 100;
            _profile.EofCondition.NativeRating = sourceList[i].NativeRating;

            // The flag may come from the assignments above or from an earlier NativeRating change.
            // Either way the triggers are updated once and the flag is reset.
            if (nsChanged)
            {
                _profile.UpdateTreatmentTriggers();
                nsChanged = false;
            }
        }
    }
}
