/*
 * Pairs a year number with its display text; the value -1 stands for every year and shows as All
 * Years, while other values show as the number itself.
 */
namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects
{
    public class TreatmentRuleYear
    {
        public const int AllYearValue = -1;
        public const string AllYearDisplayName = "All Years";

        public TreatmentRuleYear(int value)
        {
            Year = value;
            DisplayYear = (Year == AllYearValue) ? AllYearDisplayName : value.ToString();
        }

        public int Year { get; private set; }

        public string DisplayYear { get; private set; }
    }
}
