/*
 * Turns every analysis year's excluded treatments into page records, tagging each with the
 * treatment forced on the same asset in that year; the base class reruns this after each add or
 * remove.
 */
#region

using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

#endregion

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects
{
    public sealed class TreatmentExcludeRulePageDS : TreatmentRulePageDS
    {
        #region Constructors

        public TreatmentExcludeRulePageDS(ISimulation simulation) : base(simulation)
        {
            buildRuleRecords();
        }

        #endregion

        #region Members

        protected override void buildRuleRecords()
        {
            _ruleRecords.Clear();

            foreach (var year in _simulation.AnalysisYears)
            {
                // Built per year, so opposites never cross years; a second forced rule for one
                // asset in the same year would make ToDictionary throw.
                var forceRules = year.ForcedTreatments.ToDictionary(key => key.Asset.AssetID, value => value.TreatmentIdentity.ShortDescription);

                foreach (var rule in year.ExcludedTreatments)
                {
                    var record = new TreatmentRuleRecord(rule);
                    _ruleRecords.Add(record);
                    record.OpositeTreatmentName = (forceRules.ContainsKey(record.AssetId)) ? new[] { forceRules[record.AssetId] } : new string[] { };
                }
            }
        }

        #endregion
    }
}
