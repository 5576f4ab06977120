using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection
{
    /// <summary>
    /// The yearly cost of the network of the chosen data set, rated by the chosen model and costed
    /// with the strategy's cost per condition state, one row per service: the view Simulate
    /// Maintenance and Simulate User share, each with its own costs.
    /// </summary>
    public partial class SimulateCost : BaseUserControl
    {
        private readonly Func<ServiceInput, Dictionary<int, double>> _costsOf;
        private readonly string _totalCaption;
        private IStrategy _strategy;
        private Func<object, IData> _dataOf;

        protected SimulateCost(Func<ServiceInput, Dictionary<int, double>> costsOf, string totalCaption)
        {
            InitializeComponent();
            _costsOf = costsOf;
            _totalCaption = totalCaption;
            comboBoxEditData.SelectedIndexChanged += (s, e) => Simulate();
            comboBoxEditModel.SelectedIndexChanged += (s, e) => Simulate();
        }

        /// <summary>
        /// Lists the data and model sources, picks the first of each and shows their costs.
        /// </summary>
        protected void LoadSources(IStrategy strategy, IEnumerable<object> dataRecords, Func<object, IData> dataOf, IEnumerable<IModelSourceRecord> modelRecords)
        {
            _strategy = strategy;
            _dataOf = dataOf;
            comboBoxEditData.Properties.Items.AddRange(dataRecords.ToArray());
            comboBoxEditModel.Properties.Items.AddRange(modelRecords.Cast<object>().ToArray());
            if (comboBoxEditData.Properties.Items.Count > 0)
                comboBoxEditData.SelectedIndex = 0;
            if (comboBoxEditModel.Properties.Items.Count > 0)
                comboBoxEditModel.SelectedIndex = 0;
        }

        private void Simulate()
        {
            if (_dataOf == null)
                return;
            var data = comboBoxEditData.SelectedItem;
            var model = comboBoxEditModel.SelectedItem as IModelSourceRecord;
            var records = SimulatedCostRecord.Simulate(_strategy, model == null ? null : model.Root,
                data == null ? null : _dataOf(data), _costsOf);
            gridControlCost.DataSource = records;
            labelControlTotal.Text = string.Format("{0}: {1:N2}", _totalCaption, records.Sum(r => r.Total));
        }
    }
}
