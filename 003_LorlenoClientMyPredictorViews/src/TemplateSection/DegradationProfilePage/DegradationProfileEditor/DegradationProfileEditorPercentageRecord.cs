/*
 * Wraps one degradation profile condition as an editable grid row, labelling it by its hierarchy
 * level and exposing its stored fractions as percentages. The self-validation methods delegate to
 * the condition's own rule sets and merge any failures into the row's results.
 */
#region Using


using static Lorleno.Client.BusinessEntity.Predictor.Template.DegradationProfile;
using Lorleno.Common.Toolkit.Validation;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

#endregion Using

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor
{
    [HasSelfValidation]
    public class DegradationProfileEditorPercentageRecord : BaseBusinessObject
    {
        private readonly Condition _condition;
        public const string SCOREEOL = "End of Life";

        public DegradationProfileEditorPercentageRecord(string Score)
        {
            ConditionScore = Score;
            Percentage = 0;
        }

        public DegradationProfileEditorPercentageRecord(Condition condition)
        {
            _condition = condition;
            // Hierarchy 6 is shown as End of Life and any other level as "State " plus the number,
            // so level 2 gives "State 2".
            if (condition.Hierarchy == 6)
                ConditionScore = SCOREEOL;
            else
                ConditionScore = "State " + condition.Hierarchy;
        }

        [SelfValidation(Ruleset = "Percentage")]
        protected void PercentageValidation(ValidationResults results)
        {
            // The row's Percentage rule set maps onto the condition's RULPercentage rule set;
            // results are copied only when that validation fails.
            var vr = _condition.Validate("RULPercentage");
            if (!vr.IsValid)
                results.AddAllResults(vr);
        }

        public string ConditionScore { set; get; }

        /// <summary>
        /// The condition stores a fraction while the grid shows a percent: entering 40 stores 0.4,
        /// and 0.4 reads back as 40.
        /// </summary>
        public double Percentage
        {
            set { _condition.RULPercentage = value / 100; }
            get { return _condition.RULPercentage * 100; }
        }

        public double ServicePotentialPercentage
        {
            set { _condition.ServicePotentialPercentage = value / 100; }
            get { return _condition.ServicePotentialPercentage * 100; }
        }

        /// <summary>
        /// Passed through unscaled, unlike the two percentage properties.
        /// </summary>
        public double NativeRating
        {
            set { _condition.NativeRating = value; }
            get { return _condition.NativeRating; }
        }

        [SelfValidation(Ruleset = "ServicePotentialPercentage")]
        protected void ServicePotentialPercentageValidation(ValidationResults results)
        {
            // Here the row's rule set name matches the condition's own rule set name.
            var vr = _condition.Validate("ServicePotentialPercentage");
            if (!vr.IsValid)
                results.AddAllResults(vr);
        }

        [SelfValidation(Ruleset = "NativeRating")]
        protected void NativeRatingValidation(ValidationResults results)
        {
            var vr = _condition.Validate("NativeRating");
            if (!vr.IsValid)
                results.AddAllResults(vr);
        }
    }
}
