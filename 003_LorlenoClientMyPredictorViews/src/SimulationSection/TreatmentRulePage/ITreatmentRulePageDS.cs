/*
 * Data source for the treatment rule page. Rules are added from their separate parts, removed one
 * at a time or in bulk, and listed through RuleRecords, along with treatment names and a maximum
 * year value.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    public interface ITreatmentRulePageDS
    {
        void AddRule(int yearIndex, string assetId, string treatmentName, RuleType type, double cost, bool isSkipping, int maxYear);
        void RemoveRule(ITreatmentRuleRecord rule);
	    void RemoveRules(IEnumerable<ITreatmentRuleRecord> rules);
        IEnumerable<ITreatmentRuleRecord> RuleRecords { get; }
	    int MaxYearValue { get; }
        IEnumerable<string> TreatmentNames { get; }
	    ISimulation Simulation { get; }
    }
}
