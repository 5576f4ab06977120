/*
 * Adapts a simulation for the environmental activity page. It flattens each analysis year's
 * environmental adjustments into a list of record wrappers, and it exposes the template's
 * parameters as "Group - ShortDescription" labels. AddRule and RemoveRule change the simulation's
 * analysis years directly, then rebuild the whole record list. Records taken from RuleRecords
 * before a change are therefore replaced, not updated. The label format built in the constructor
 * is the one AddRule matches against, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;


namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects
{
    public class EnvironmentalActivityPageDS : BaseBusinessObject, IEnvironmentalActivityPageDS
    {
        #region Private Fields

        protected IList<IEnvironmentalActivityPageRecord> _ruleRecords;
        protected IList<IAssetSearchRecord> _dataEntities;
        protected ISimulation _simulation;
        protected IList<string> _parameterNames;
        protected LorlenoDataMap _lorlenoData;

        #endregion

        #region Constructors

        //Construct from an existing simulation strategy.
        public EnvironmentalActivityPageDS(ISimulation simulation)
        {
            _simulation = simulation;
            // The parameter count is only a capacity hint; the loop below adds one label per
            // parameter identity.
            _parameterNames = new List<string>(simulation.Template.ParameterIdentities.Count());
            foreach (IParameterIdentity pIdenityOne in _simulation.Template.ParameterIdentities)
            {
                // For example, group "Soil" with short description "pH" becomes the label "Soil -
                // pH".
                _parameterNames.Add(pIdenityOne.Group +
                                         " - " +
                                         pIdenityOne.ShortDescription);
            }

            _ruleRecords = new List<IEnvironmentalActivityPageRecord>();
            // Fills the record list once at construction, so the page shows the adjustments the
            // simulation already holds.
            buildRuleRecords();
        }
 
        #endregion

        #region Implementation of IEnvironmentalActivityPageDS

        /// <summary>
        /// Clears and refills the one shared list in year order, then adjustment order. RuleRecords
        /// returns this same instance, so it changes under any caller still holding it.
        /// </summary>
        protected void buildRuleRecords()
        {
            _ruleRecords.Clear();

            foreach (IAnalysisYear year in _simulation.AnalysisYears)
            {
                foreach (IEnvironmentAdjustment rule in year.EnvironmentalAdjustments)
                {
                    var record = new EnvironmentalActivityRecord(rule);
                    _ruleRecords.Add(record);
                }
            }
        }


        public virtual void AddRule(int yearIndex, string assetId, string parametername, string activity, double impact)
        {
            var asset = _simulation.Data.GetAsset(assetId);
            // Single throws if no parameter matches the label or if two parameters share it. The
            // label must be exactly "Group - ShortDescription", as in the constructor.
            var parameter = _simulation.Template.ParameterIdentities.Single(obj => obj.Group + " - " + obj.ShortDescription == parametername);

            //Get Year
            _simulation.AnalysisYears.Single(obj => obj.Year == yearIndex).
                AddEnvironmentalAdjustment(asset, parameter, activity, impact);

            // Rebuilds so the new adjustment appears as a record.
            buildRuleRecords();
        }

        public virtual void RemoveRule(IEnvironmentalActivityPageRecord rule)
        {
            // The year is found from the record, and the wrapped adjustment (Root) is what gets
            // removed from that year.
            _simulation.AnalysisYears.Single(obj => obj.Year == rule.Year)
                .RemoveEnvironmentalAdjustment(rule.Root);

            buildRuleRecords();
        }

        /// <summary>
        /// Dataset of the rule records
        /// </summary>
        [LorlenoObjectCollectionValidatorAttribute]
        public IEnumerable<IEnvironmentalActivityPageRecord> RuleRecords
        {
            get { return _ruleRecords; }
        }

        public int MaxYearValue
        {
            // ValidateRuleRecord uses this as the upper bound of an acceptable year.
            get { return _simulation.Strategy.NumAnalysisYears; }
        }

        public IEnumerable<string> EnvironmentalparameterNames
        {
            get { return _parameterNames; }
        }

        public ISimulation Simulation
        {
            get { return _simulation; }
        }

        #endregion
    }
}
