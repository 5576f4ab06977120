/*
 * Sets up and runs the presenter's Monte Carlo simulation for one degradation profile, strategy
 * and useful life, and charts the result. doLoadData fills the profile list from the model and
 * selects the model's current values. The Run button copies the controls back into the same
 * DPSimulationModel held as SectionData, validates it and draws one line series per returned
 * table. Combo positions link the view to the model: profile index i is the i-th
 * AvailableDegradationProfiles item, and strategy index i is Strategies[i].
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraCharts;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Extension;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation
{
    /// <summary>
    /// Degradation Point Simulator: the user picks a degradation profile, a degradation strategy and
    /// a useful life; Run performs the presenter's Monte Carlo simulation and plots, for each
    /// condition, the share of trials that reach the next condition at each age.
    /// </summary>
    public partial class DPSimulationUserControl : BaseUserControl
    {
        /// <summary>
        /// The order here is the order of the strategy combo items, and both doLoadData and Run map
        /// combo indexes through this array. A strategy that is not listed here cannot be selected.
        /// </summary>
        private static readonly DegradationStrategyOption[] Strategies =
        {
            DegradationStrategyOption.DegradationDistribution,
            DegradationStrategyOption.FixedDegradationDistribution,
            DegradationStrategyOption.NormalDegradationDistribution,
            DegradationStrategyOption.Normal6SigmaDegradationDistribution,
            DegradationStrategyOption.Normal9SigmaDegradationDistribution,
            DegradationStrategyOption.DiscreteUniformDistribution
        };

        public DPSimulationUserControl(string description)
        {
            InitializeComponent();
            labelControl_Description.Text = description;
            // The strategy list is fixed, so it is filled once here, while profiles are refilled
            // on each load.
            comboBoxEdit_Strategy.Items.AddRange(Strategies.Select(s => (object)s.GetDescription()).ToArray());
        }

        private DPSimulationModel Model
        {
            get { return (DPSimulationModel)SectionData; }
        }

        protected override void doLoadData()
        {
            // Clearing first keeps repeated loads from stacking duplicate items.
            comboBoxEdit_Profile.Items.Clear();
            comboBoxEdit_Profile.Items.AddRange(Model.AvailableDegradationProfiles.Select(p => (object)p.ShortDescription).ToArray());
            // IndexOf gives -1 when SelectedDegProfile is null or not in the list.
            comboBoxEdit_Profile.SelectedIndex = Model.AvailableDegradationProfiles.ToList().IndexOf(Model.SelectedDegProfile);
            // This is -1 when the model's strategy is not in Strategies.
            comboBoxEdit_Strategy.SelectedIndex = Array.IndexOf(Strategies, Model.DegradationStrategy);
            spinEdit_UsefulLife.Value = Model.UsefulLife;
        }

        private void simpleButton_Run_Click(object sender, EventArgs e)
        {
            // ElementAt walks the same enumeration that filled the combo, so index 2 maps back to
            // the third profile. No selection stores null.
            Model.SelectedDegProfile = comboBoxEdit_Profile.SelectedIndex < 0 ? null : Model.AvailableDegradationProfiles.ElementAt(comboBoxEdit_Profile.SelectedIndex);
            // With no strategy selected, the model keeps its current strategy.
            if (comboBoxEdit_Strategy.SelectedIndex >= 0)
            {
                Model.DegradationStrategy = Strategies[comboBoxEdit_Strategy.SelectedIndex];
            }
            // The spin value is decimal, and the cast truncates it, e.g. 12.7 becomes 12.
            Model.UsefulLife = (int)spinEdit_UsefulLife.Value;

            // Only the first validation message is shown, and the chart keeps its previous
            // content.
            var results = Model.Validate();
            if (!results.IsValid)
            {
                GlobalMessageBox.Show(results.First().Message);
                return;
            }

            try
            {
                // Table i holds the step from condition i to i+1. For example, three tables give
                // the series "Condition 0 to 1", "Condition 1 to 2" and "Condition 2 to 3".
                DataTable[] tables = new DPSimulationPresenter(Model).RunMCSimulation();
                chartControl_Result.Series.Clear();
                for (int i = 0; i < tables.Length; i++)
                {
                    Series series = new Series("Condition " + i + " to " + (i + 1), ViewType.Line);
                    // Rows are sorted by Age so each line joins its points in age order. The casts
                    // need Age to hold int and Count to hold double; otherwise they throw into the
                    // catch below.
                    foreach (DataRow row in tables[i].Rows.Cast<DataRow>().OrderBy(r => (int)r["Age"]))
                    {
                        series.Points.Add(new SeriesPoint(row["Age"], (double)row["Count"]));
                    }
                    chartControl_Result.Series.Add(series);
                }
                chartControl_Result.RefreshData();
            }
            catch (Exception ex)
            {
                // Any exception from the run or the charting ends up here. Series added before the
                // failure stay on the chart.
                GlobalMessageBox.Show("Fail to perform the simulation.", ex);
            }
        }
    }
}
