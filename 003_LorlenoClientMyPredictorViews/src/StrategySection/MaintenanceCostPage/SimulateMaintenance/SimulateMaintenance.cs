using System.Linq;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance
{
    /// <summary>
    /// The yearly maintenance cost of the network of the chosen data set, rated by the chosen model
    /// and costed with the strategy's maintenance cost per condition state, one row per service.
    /// </summary>
    public partial class SimulateMaintenance : BaseUserControl
    {
        public SimulateMaintenance()
        {
            InitializeComponent();
            comboBoxEditData.SelectedIndexChanged += (s, e) => Simulate();
            comboBoxEditModel.SelectedIndexChanged += (s, e) => Simulate();
        }

        public ISimulateMaintenanceDS DataStore
        {
            get { return (ISimulateMaintenanceDS)SectionData; }
        }

        protected override void doLoadData()
        {
            comboBoxEditData.Properties.Items.AddRange(DataStore.DataRecords.Cast<object>().ToArray());
            comboBoxEditModel.Properties.Items.AddRange(DataStore.ModelRecords.Cast<object>().ToArray());
            if (comboBoxEditData.Properties.Items.Count > 0)
                comboBoxEditData.SelectedIndex = 0;
            if (comboBoxEditModel.Properties.Items.Count > 0)
                comboBoxEditModel.SelectedIndex = 0;
        }

        private void Simulate()
        {
            var data = comboBoxEditData.SelectedItem as ISourceRecord;
            var model = comboBoxEditModel.SelectedItem as IModelSourceRecord;
            var records = SimulatedCostRecord.Simulate(DataStore.Strategy, model == null ? null : model.Root,
                data == null ? null : data.Root, s => s.MaintenanceCosts);
            gridControlCost.DataSource = records;
            labelControlTotal.Text = string.Format("Total maintenance cost: {0:N2}", records.Sum(r => r.Total));
        }
    }
}
