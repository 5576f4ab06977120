/*
 * Shared state for the treatment rule pages: it holds the simulation, caches the template's
 * treatment short names and keeps the rule records the page shows. Changes go through AddRule,
 * RemoveRule and RemoveRules, which edit the simulation's analysis years and then call the
 * subclass's buildRuleRecords, so the record list is rebuilt from the simulation after each change
 * rather than edited in place. Subclasses must call buildRuleRecords in their own constructor,
 * because this constructor only creates the empty list.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using Cysalix.Common.Util;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using TreatmentRuleType = Lorleno.Client.BusinessEntity.Interfaces.Enums.TreatmentRuleType;

#endregion

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects
{
    public abstract class TreatmentRulePageDS : BaseBusinessObject, ITreatmentRulePageDS
    {
        /// <summary>
        /// Same list instance for the object's lifetime; rebuilds clear and refill it, so anyone
        /// holding RuleRecords sees the new contents.
        /// </summary>
        protected IList<ITreatmentRuleRecord> _ruleRecords;
        protected IList<IAssetSearchRecord> _dataEntities;
        protected ISimulation _simulation;
        protected IList<string> _treatmentNames;
        protected LorlenoDataMap _lorlenoData;

        #region Constructor

        protected TreatmentRulePageDS(ISimulation simulation)
        {
            _simulation = simulation;
            // Names are kept in template order; TreatmentNames exposes this list, and
            // ValidateRuleRecord takes its first entry as the default.
            _treatmentNames = new List<string>(_simulation.Template.TreatmentIdentities.Count());
            foreach (var identity in _simulation.Template.TreatmentIdentities)
            {
                _treatmentNames.Add(identity.ShortDescription);
            }

            _ruleRecords = new List<ITreatmentRuleRecord>();
        }

        #endregion

        #region Members

        protected abstract void buildRuleRecords();

        /// <summary>
        /// A yearIndex of -1 stands for all years and adds the rule once for each year from 1 to
        /// maxYear, e.g. maxYear 3 adds to years 1, 2 and 3, while maxYear 0 adds nothing. Any
        /// other index is passed on as a single year.
        /// </summary>
        public virtual void AddRule(int yearIndex, string assetId, string treatmentName,
            RuleType type, double cost, bool isSkipping = false, int maxYear = 0)
        {
            if (yearIndex == -1)
            {
                for (int i = 1; i <= maxYear; i++)
                {
                    AddRulePerYear(i, assetId, treatmentName, type, cost, isSkipping);
                }
            }
            else
            {
                AddRulePerYear(yearIndex, assetId, treatmentName, type, cost, isSkipping);
            }
        }
     
        /// <summary>
        /// Looks up the asset, the treatment by short name and the analysis year; Single throws if
        /// the name or the year matches none or more than one. The record list is rebuilt after
        /// each year, so an all-years add rebuilds once per year.
        /// </summary>
        private void AddRulePerYear(int yearIndex, string assetId, string treatmentName,
            RuleType type, double cost, bool isSkipping = false)
        {
            var asset = _simulation.Data.GetAsset(assetId);
            var identity = _simulation.Template.TreatmentIdentities.Single(obj => obj.ShortDescription == treatmentName);
            var year = _simulation.AnalysisYears.Single(obj => obj.Year == yearIndex);

            switch (type)
            {
                case RuleType.Force:
                    year.AddForceRule(asset, identity, cost, isSkipping);
                    break;
                case RuleType.Exclude:
                    year.AddExclusionRule(asset, identity);
                    break;
                default:
                    throw new CNoMatchException(nameof(RuleType));
            }

            buildRuleRecords();
        }

        public virtual void RemoveRule(ITreatmentRuleRecord rule)
        {
            var year = _simulation.AnalysisYears.Single(obj => obj.Year == rule.Year);
            switch (rule.Root.RuleType)
            {
                case TreatmentRuleType.Exclusion:
                    year.RemoveExclusionRule(rule.Root);
                    break;
                case TreatmentRuleType.Force:
                    year.RemoveForceRule(rule.Root);
                    break;
                default:
                    throw new CNoMatchException(nameof(TreatmentRuleType));
            }

            buildRuleRecords();
        }

        /// <summary>
        /// Groups the records by year, removes each group with one call on its analysis year, then
        /// rebuilds once. The progress bar is shown only for more than 1000 records and is closed
        /// in finally, so it also closes when a removal throws.
        /// </summary>
        public virtual void RemoveRules(IEnumerable<ITreatmentRuleRecord> rules)
        {
            try
            {
                if(rules.Count() > 1000)
                {
            StaticProgressBarTool.Show("Removing Records...");
                }
                var groupedRulesByYears = rules.GroupBy(r => r.Year).ToDictionary(g => g.Key, g => g.ToList());
                var listAnalysisYears =
                    _simulation.AnalysisYears.Where(obj => groupedRulesByYears.Keys.Contains(obj.Year)).ToList();
                foreach (var rulesByYear in groupedRulesByYears)
                {
                    // The type of the group's first record picks the removal call for the whole
                    // group.
                    var ruleType = rulesByYear.Value.First().Root.RuleType;
                    var year = listAnalysisYears.Single(y => y.Year == rulesByYear.Key);
                    var originalRules = rulesByYear.Value.Select(r => r.Root);
                    switch (ruleType)
                    {
                        case TreatmentRuleType.Exclusion:
                            year.RemoveExclusionRules(originalRules);
                            break;
                        case TreatmentRuleType.Force:
                            year.RemoveForceRules(originalRules);
                            break;
                        default:
                            throw new CNoMatchException(nameof(TreatmentRuleType));
                    }
                }
                buildRuleRecords();
            }
            finally
            {
                if (rules.Count() > 1000)
                {
                    StaticProgressBarTool.Close();
                }
            }

        }


        /// <summary>
        /// Number of analysis years in the strategy; ValidateRuleRecord uses it as the highest
        /// allowed year.
        /// </summary>
        public int MaxYearValue
        {
            get { return _simulation.Strategy.NumAnalysisYears; }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentRuleRecord> RuleRecords
        {
            get { return _ruleRecords; }
        }

        public IEnumerable<string> TreatmentNames
        {
            get { return _treatmentNames; }
        }
        #endregion

        public ISimulation Simulation
        {
            get { return _simulation; }
        }
    }
}
