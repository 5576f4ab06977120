using System;
using System.Collections.Generic;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor
{
    /// <summary>
    /// Chooses the simulation to copy and which preset copies to make (unbounded, zero budget),
    /// each with its simulation and strategy name, on the IUnboundedSimulationEditorModel given to
    /// LoadData.
    /// </summary>
    public partial class UnboundedSimulationEditor : BaseUserControl
    {
        public UnboundedSimulationEditor(IList<KeyValuePair<Guid, string>> simulations)
        {
            InitializeComponent();
            comboBox_Simulation.DisplayMember = "Value";
            comboBox_Simulation.ValueMember = "Key";
            comboBox_Simulation.DataSource = simulations;
        }

        public IUnboundedSimulationEditorModel Model
        {
            get { return (IUnboundedSimulationEditorModel)SectionData; }
        }

        /// <summary>
        /// The text that tells what the copies are.
        /// </summary>
        public string Description
        {
            get { return label_Description.Text; }
            set { label_Description.Text = value; }
        }

        protected override void doLoadData()
        {
            bindingSource.DataSource = Model;
        }
    }
}
