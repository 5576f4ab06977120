/*
 * Shows the simulation that feeds an MCDM model and lets the user set its analysis year. StateText
 * reports "Stable" once the model has any projects and "New" otherwise. FillModel hands the chosen
 * simulation and the model to McdmDataHelper to populate the model, then raises an IsNew change so
 * bound views re-read their state.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel
{
    public class SimulationSourceViewModel : BaseBusinessObject
    {
        public new struct Properties
        {
            public const string SimulationName = "SimulationName";
            public const string IsNew = "IsNew";
        }

        #region Feilds
        private readonly IMcdmModel _mcdmModel;
        private readonly IWizardState _state;
        #endregion
        #region Constants
        public const string NewState = "New";
        public const string OldState = "Stable";
        #endregion

        #region Properties
        public string SimulationName { get { return _mcdmModel.SimulationName; } }
        public string StateText
        {
            get
            {
                if (_mcdmModel.Projects.Count() > 0)
                {
                    return OldState;
                }
                return NewState;
            }
        }

        /// <summary>
        /// The view uses a value one lower than the model's, for example a model value of 3 shows
        /// as 2, and setting 2 stores 3 back.
        /// </summary>
        public int AnalysisYear
        {
            get { return _mcdmModel.AnalysisYear - 1; }
            set { _mcdmModel.AnalysisYear = value + 1; }
        }
        #endregion

        public SimulationSourceViewModel(IMcdmModel model, IWizardState state)
        {
            _mcdmModel = model;
            _state = state;
        }

        public void FillModel(ISimulation sim)
        {
            var helper = new McdmDataHelper();
            helper.FillModel(sim, _mcdmModel);
            // Only IsNew is raised, so views bound to SimulationName or StateText rely on this or
            // another notification to refresh.
            FirePropertyChanged(Properties.IsNew);
        }
    }
}
