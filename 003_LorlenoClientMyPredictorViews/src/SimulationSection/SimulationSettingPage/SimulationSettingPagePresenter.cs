/*
 * Presenter for the simulation settings page that gives typed access to its section data and
 * reports whether optimisation is licensed.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage.DataObjects;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Services;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage
{
    public class SimulationSettingPagePresenter : BaseSectionPresenter<ISimulationSettingPage>
    {
        /// <summary>
        /// Gets the data store.
        /// </summary>
        /// <value>
        /// The data store.
        /// </value>
        public ISimulationSettingPageDs DataStore
        {
            get
            {
                // A non-null SectionData of another type makes this cast throw; null passes
                // through as null.
                return (ISimulationSettingPageDs) SectionData;
            }
        }

        public bool OptimizationEnabled()
        {
            // When no license reader is found, optimisation is reported as disabled instead of
            // throwing.
            ILicenseReader smartPart = WorkItem.Services.Get<ILicenseReader>();
            if (smartPart == null)
                return false;

            return smartPart.OptimizationEnabled();
        }

    }
}
