/*
 * Builds the year choices 1 to maxYear and appends the all-years entry only when there are at
 * least two years, e.g. maxYear 1 gives just 1 and maxYear 0 gives an empty list.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects
{
    public class TreatmentRuleYears
    {
        private readonly List<TreatmentRuleYear> _allYears;

        public TreatmentRuleYears(int maxYear)
        {
            _allYears = new List<TreatmentRuleYear>();
            for (int i = 1; i <= maxYear; i++)
            {
                _allYears.Add(new TreatmentRuleYear(i));
            }
            if (_allYears.Count > 1)
            {
                _allYears.Add(new TreatmentRuleYear(TreatmentRuleYear.AllYearValue));
            }
        }

        public TreatmentRuleYear[] AllYears { get { return _allYears.ToArray(); } }
    }
}
