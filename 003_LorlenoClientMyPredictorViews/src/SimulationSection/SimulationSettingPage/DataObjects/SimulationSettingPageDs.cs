/*
 * Exposes a simulation's settings to the settings page as properties that can be bound. Most
 * properties read and write straight through to the wrapped simulation, so edits take effect on it
 * immediately and nothing is held here to commit later. The model, strategy and data names and the
 * two service lists are read-only views of objects reached through the simulation. The name check
 * delegates to the simulation's own validation of ShortDescription and runs under the
 * SimulationName rule set.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage.DataObjects
{
    [HasSelfValidation]
    public class SimulationSettingPageDs : BaseBusinessObject, ISimulationSettingPageDs
    {
        /// <summary>
        /// Every property dereferences this field, so a null simulation makes each access throw.
        /// </summary>
        private readonly ISimulation _simulation;

        public SimulationSettingPageDs(ISimulation sim)
        {
            _simulation = sim;
        }

        /// <summary>
        /// Returns the template's OciComponents collection unchanged.
        /// </summary>
        public IEnumerable<IOciComponent> ServiceIndices
        {
            get { return _simulation.Template.OciComponents; }
        }

        public IEnumerable<Lorleno.Client.BusinessEntity.Interfaces.Identities.IServiceIdentity> ServiceCriteria
        {
            get { return _simulation.Template.ServiceIdentities; }
        }

        public System.Guid ServiceGuid
        {
            get { return _simulation.ServiceGuid; }
            set { _simulation.ServiceGuid = value; }
        }

        /// <summary>
        /// Maps to ShortDescription, which is the property that CheckName validates.
        /// </summary>
        public string SimulationName
        {
            get { return _simulation.ShortDescription; }
            set { _simulation.ShortDescription = value; }
        }

        public string Description
        {
            get { return _simulation.LongDescription; }
            set { _simulation.LongDescription = value; }
        }

        public string ModelName
        {
            // Reads through Model, so Model must be non-null when this is read.
            get { return _simulation.Model.ShortDescription; }
        }

        public string StrategyName
        {
            get { return _simulation.Strategy.ShortDescription; }
        }

        public string DataName
        {
            get { return _simulation.Data.ShortDescription; }
        }

        public SimulationBehaviour SimulationBehaviour
        {
            get { return _simulation.SimulationBehaviour; }
            set { _simulation.SimulationBehaviour = value; }
        }

        public DegradationStrategyOption DegradationStrategyOption
        {
            get { return _simulation.DegradationStrategyOption; }
            set { _simulation.DegradationStrategyOption = value; }
        }

        public OptimisationBehaviour OptimisationBehaviour
        {
            get { return _simulation.OptimisationBehaviour; }
            set { _simulation.OptimisationBehaviour = value; }
        }

        public BenefitStrategyOption BenefitStrategyOption
        {
            get { return _simulation.BenefitStrategyOption; }
            set { _simulation.BenefitStrategyOption = value; }
        }

        /// <summary>
        /// Exposed as RolloverSurplus, but backed by the simulation's SurplusRollover.
        /// </summary>
        public bool RolloverSurplus
        {
            get { return _simulation.SurplusRollover; }
            set { _simulation.SurplusRollover = value; }
        }


        /// <summary>
        /// Runs only when the SimulationName rule set is validated. It copies the simulation's
        /// failures for ShortDescription into results and adds nothing when that check passes.
        /// </summary>
        [SelfValidation(Ruleset = Properties.SimulationName)]
        protected void CheckName(ValidationResults results)
        {
            var tempResults = _simulation.Validate("ShortDescription");

            if (!tempResults.IsValid)
            {
                results.AddAllResults(tempResults);
            }
        }

        /// <summary>
        /// Keeps the rule-set name in one constant so the attribute and any caller use the same
        /// string.
        /// </summary>
        public struct Properties
        {
            public const string SimulationName = "SimulationName";
        }
    }
}
