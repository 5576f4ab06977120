using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.Components.SelectSimulation
{
    /// <summary>
    /// The simulations of a portfolio to choose from (the SimulationViewerModel given to LoadData
    /// keeps one or several ticked); the ticked ones are the result, and OK needs one.
    /// </summary>
    public partial class SimulationViewer : BaseUserControl
    {
        public SimulationViewer()
        {
            InitializeComponent();
        }

        public SimulationViewerModel DataStore
        {
            get { return (SimulationViewerModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSource.DataSource = DataStore.SimulationRecords;
        }

        public IEnumerable<GroupRecordDisplay> GetResult()
        {
            return DataStore.SimulationRecords.Where(r => r.IsChecked).ToList();
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            if (result.IsValid && !GetResult().Any())
            {
                result.Message = "Please select a simulation.";
                result.Source = Name + "_" + Sid;
            }
            return result;
        }
    }
}
