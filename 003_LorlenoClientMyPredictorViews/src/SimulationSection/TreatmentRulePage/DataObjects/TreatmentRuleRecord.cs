/*
 * Wraps one simulation treatment rule as a row on the rule page. Year, asset ID and treatment name
 * are read from the wrapped rule on every access, and Cost and IsSkippingPriorYear write straight
 * through to it, so edits in the grid change the simulation's rule. The cost check defers to the
 * rule's own validation.
 */
#region

using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Common.Toolkit.Validation;
using Cysalix.Common.Util;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

#endregion

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects
{
    [HasSelfValidation]
    public class TreatmentRuleRecord : BaseBusinessObject, ITreatmentRuleRecord
    {
        #region Properties

        public struct Properties
        {
            public const string COST = "Cost";
        }

        #endregion

        #region Constructors

        public TreatmentRuleRecord(ITreatmentRule rule)
        {
            _rule = rule;
        }

        #endregion

        #region Private & Protected Members

        private ITreatmentRule _rule;

        [SelfValidation(Ruleset = Properties.COST)]
        protected void CheckCost(ValidationResults results)
        {
            // Runs the wrapped rule's validation under the same Cost ruleset and copies its
            // results only when they fail.
            ValidationResults validationResults = _rule.Validate(Properties.COST);

            if (!validationResults.IsValid)
            {
                results.AddAllResults(validationResults);
            }
        }

        #endregion

        #region ITreatmentRule interface

        public ITreatmentRule Root
        {
            get { return _rule; }
        }

        /// <summary>
        /// Set by the owning page data store on each rebuild: the forced treatment for an exclusion
        /// row, the excluded treatments for a force row, or an empty array when there are none.
        /// </summary>
        public string[] OpositeTreatmentName { get; set; }

        public int Year
        {
            get { return _rule.Parent.Year; }
        }

        public string AssetId
        {
            get { return _rule.Asset.AssetID; }
        }

        public string TreatmentName
        {
            get { return _rule.TreatmentIdentity.ShortDescription; }
        }

        public string Type
        {
            get { return EnumHelper.GetDescription(_rule.RuleType); }
        }

        public double Cost
        {
            get { return _rule.Cost; }
            set { _rule.Cost = value; }
        }

        public bool IsSkippingPriorYear
        {
            get { return _rule.IsSkippingPriorYear; }
            set { _rule.IsSkippingPriorYear = value; }
        }

        #endregion
    }
}
