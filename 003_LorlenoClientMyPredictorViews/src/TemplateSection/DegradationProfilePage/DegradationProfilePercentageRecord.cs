/*
 * Read-only row over one Condition, exposing its state label, remaining-life and service-potential
 * fractions, and native rating for the profile grid and CSV export.
 */
using static Lorleno.Client.BusinessEntity.Predictor.Template.DegradationProfile;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    public class DegradationProfilePercentageRecord
    {
        private Condition _condition;
        public const string SCOREEOL = "End of Life";

        public DegradationProfilePercentageRecord(Condition condition)
        {
            _condition = condition;
        }

        public string ConditionScore
        {
            // Hierarchy 6 is labelled SCOREEOL; any other value becomes "State " plus the number,
            // for example State 2.
            get { return _condition.Hierarchy == 6 ? SCOREEOL : $"State {_condition.Hierarchy}"; }
        }

        public double Percentage
        {
            get { return _condition.RULPercentage; }
        }

        public double ServicePotentialPercentage
        {
            get
            {
                return _condition.ServicePotentialPercentage;
            }
        }
        public double NativeRating
        {
            get
            {
                return _condition.NativeRating;
            }
        }
    }
}
