/*
 * Wraps one environmental adjustment so the page can show and edit it. Year, asset id and
 * parameter identity are read through the adjustment's parent year, asset and identity. Activity
 * and Impact write straight into the adjustment itself. Self-validation for the "Impact" rule set
 * is delegated to the adjustment's own validation.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects
{
    [HasSelfValidation]
    public class EnvironmentalActivityRecord : BaseBusinessObject, IEnvironmentalActivityPageRecord
    {
        #region Private Members

        private IEnvironmentAdjustment _rule;
        
        #endregion

        #region Constructors

        public EnvironmentalActivityRecord(IEnvironmentAdjustment rule)
        {
            _rule = rule;
        }

        #endregion

        #region Attributes

        public IEnvironmentAdjustment Root
        {
            get
            {
                return _rule;
            }
        }

        public struct Properties
        {
            /// <summary>
            /// Passed to the adjustment's Validate call, so it must match the property name that
            /// the adjustment validates under.
            /// </summary>
            public const string IMPACT = "Impact";
        }
        #endregion

        #region Implementation of IEnvironmentalActivityPageRecord

        public int Year
        {
            get
            {
                // The year belongs to the parent analysis year, not the adjustment, so moving a
                // rule means removing it and adding it again.
                return _rule.Parent.Year;
            }
        }

        public string AssetId
        {
            get
            {
                return _rule.Asset.AssetID;
            }
        }

        public string Activity
        {
            get
            {
                return _rule.Activity;
            }

            set
            {
                // Writes through to the wrapped adjustment, so edits change the simulation
                // directly.
                _rule.Activity = value;
            }
        }

        public string ParameterGroup
        {
            get
            {
                return _rule.EnvironmentIdentity.Group;
            }
        }

        public string ParameterName
        {
            get
            {
                return _rule.EnvironmentIdentity.Name;
            }
        }

        public double Impact
        {
            get
            {
                return _rule.Impact;
            }

            set
            {
                // Like Activity, this edits the adjustment held by the simulation.
                _rule.Impact = value;
            }
        }

        #endregion

        #region Validation

        [SelfValidation(Ruleset = "Impact")]
        protected void CheckCost(ValidationResults results)
        {
            // Runs when the "Impact" rule set is validated. The adjustment's results are copied
            // into the caller's results only when they contain failures.
            ValidationResults validation = _rule.Validate(EnvironmentalActivityRecord.Properties.IMPACT);

            if (!validation.IsValid)
                results.AddAllResults(validation);
        }

        #endregion
    }
}
