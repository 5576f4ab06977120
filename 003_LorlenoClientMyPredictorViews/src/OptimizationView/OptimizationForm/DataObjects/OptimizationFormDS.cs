/*
 * Gathers what the optimisation form works on: the simulation, the optimisation presets taken from
 * its template at construction, and a list of desired-service entries. Callers append entries with
 * AddDesiredServices and drop them all with Clear.
 */
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects
{
    public class OptimizationFormDS : BaseBusinessObject, IOptimizationFormDS
    {
        private IList<IDesiredService> _desiredServices;

        #region Constructor

        public OptimizationFormDS(ISimulation simulation)
        {
            Simulation = simulation;
            _desiredServices = new List<IDesiredService>();
            // A null simulation, or a simulation with a null template, throws here because both
            // are dereferenced.
            OptimisationPresets = simulation.Template.OptimisationPresets;
        }

        #endregion

        #region Methods

        public void AddDesiredServices(IEnumerable<IDesiredService> desiredservices)
        {
            // Entries go after any existing ones without a duplicate check. A null sequence throws
            // when enumerated.
            foreach (IDesiredService service in desiredservices)
            {
                _desiredServices.Add(service);
            }
        }

        public void Clear()
        {
            // Replaces the list instead of clearing it, so a sequence obtained earlier from
            // DesiredServices still holds the old entries.
            _desiredServices = new List<IDesiredService>();
        }

        #endregion
        #region IOptimizationFormDS Members

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IDesiredService> DesiredServices
        {
            get { return _desiredServices; }
        }
        #endregion

        #region IOptimizationFormDS Members

        public IEnumerable<IOptimisationPreset> OptimisationPresets
        {
            get;
            private set;
        }

        #endregion

        #region IOptimizationFormDS Members


        public ISimulation Simulation
        {
            get;
            private set;
        }

        #endregion

    }
}
