/*
 * Turns every analysis year's forced treatments into page records, tagging each with all
 * treatments excluded for the same asset in that year. It mirrors the exclusion page, but one
 * asset can carry several exclusions, so the lookup maps each asset to a list of names rather than
 * a single one.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

#endregion

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects
{
    public sealed class TreatmentForceRulePageDS : TreatmentRulePageDS
    {
        #region Constructors

        public TreatmentForceRulePageDS(ISimulation simulation) : base(simulation)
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
                // Rebuilt for each year. It groups excluded treatment names by asset ID, e.g.
                // exclusions A and B on asset 7 give 7 → [A, B].
                var exclusions = new Dictionary<string, List<string>>();
                foreach (var rule in year.ExcludedTreatments)
                {
                    if (exclusions.ContainsKey(rule.Asset.AssetID))
                    {
                        exclusions[rule.Asset.AssetID].Add(rule.TreatmentIdentity.ShortDescription);
                    }
                    else
                    {
                        exclusions.Add(rule.Asset.AssetID, new List<string> { rule.TreatmentIdentity.ShortDescription });
                    }
                }

                foreach (var rule in year.ForcedTreatments)
                {
                    var record = new TreatmentRuleRecord(rule);
                    _ruleRecords.Add(record);
                    // Assets with no exclusion get an empty array rather than null, so callers can
                    // run Contains on it without a null check.
                    record.OpositeTreatmentName = (exclusions.ContainsKey(record.AssetId)) ? exclusions[record.AssetId].ToArray() : new string[] { };
                }
            }
        }

        #endregion
    }
}
