/*
 * One treatment rule grid row: year, asset, treatment and type are read-only; cost, the skip flag
 * and the opposite treatment names are settable; Root holds the underlying rule.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    public interface ITreatmentRuleRecord
    {
        int Year { get; }
        string AssetId { get; }
		string TreatmentName { get; }
		string Type { get; }
		double Cost { get; set; }
		bool IsSkippingPriorYear { get; set; }
		ITreatmentRule Root { get; }
		string[] OpositeTreatmentName { get; set; }
    }
}
