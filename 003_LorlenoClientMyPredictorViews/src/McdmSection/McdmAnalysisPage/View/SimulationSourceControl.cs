/*
 * Shows the chosen simulation's name, state and number of analysis years from the presenter's
 * SimViewModel. Loading registers this control with the presenter through SetView and then
 * refreshes. The select button asks the presenter to pick a simulation and refreshes again, and
 * the presenter can call back into ShowSimulationView and SetYearRange. Edits in the year spinner
 * go straight into SimViewModel.AnalysisYear.
 */
using System;
using Lorleno.Client.MyPredictor.Views.Components.SelectSimulation;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    /// <summary>
    /// "Step 1 - Choose a Simulation": "Select Simulation" picks the simulation whose results feed
    /// the analysis (SimulationSourcePresenter given to LoadData), and the number of years to use.
    /// </summary>
    public partial class SimulationSourceControl : BaseUserControl, ISimulationSource
    {
        public SimulationSourceControl()
        {
            InitializeComponent();
        }

        private SimulationSourcePresenter Presenter
        {
            get { return (SimulationSourcePresenter)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            Presenter.SetView(this);
            refresh();
        }

        private void refresh()
        {
            labelControl_SimulationName.Text = Presenter.SimViewModel.SimulationName;
            labelControl_State.Text = Presenter.SimViewModel.StateText;
            // Clamps the stored value into the spinner's range: -3 becomes 0, and 1500 becomes
            // 1000 under the designer's Maximum. Setting Value can raise ValueChanged, which
            // writes the clamped number back.
            spinEdit_AnalysisYear.Value = Math.Min(Math.Max(Presenter.SimViewModel.AnalysisYear, 0), spinEdit_AnalysisYear.Maximum);
        }

        public void ShowSimulationView(SimulationViewerHelper helper)
        {
            helper.Show();
        }

        public void SetYearRange(int maxYear)
        {
            // Maximum is set before Value so that the new value is always in range; the spinner
            // then starts at the full number of years.
            spinEdit_AnalysisYear.Maximum = maxYear;
            spinEdit_AnalysisYear.Value = maxYear;
        }

        private void simpleButton_Select_Click(object sender, EventArgs e)
        {
            Presenter.SelectSimulation();
            refresh();
        }

        private void spinEdit_AnalysisYear_ValueChanged(object sender, EventArgs e)
        {
            // This skips updates raised before LoadData has supplied the section data.
            if (SectionData != null)
                Presenter.SimViewModel.AnalysisYear = (int)spinEdit_AnalysisYear.Value;
        }
    }
}
