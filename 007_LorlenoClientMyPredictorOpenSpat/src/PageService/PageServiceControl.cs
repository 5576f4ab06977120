/*
 * Lets the user pick one simulation and then one service from that simulation's template.
 * doLoadData fills the combo box from the shared ExportWizardState and selects the simulation
 * already stored there, then loadServices rebuilds the service grid from whichever simulation is
 * selected. Changing the selection writes it back to the state and reloads the grid. doValidation
 * requires both a selected simulation and a current grid row; only then does it store the
 * simulation and the chosen service's Root in the state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.OpenSpatial.PageService
{
    /// <summary>
    /// Chooses the simulation of the portfolio to export and the service whose scores go into the
    /// document.
    /// </summary>
    public class PageServiceControl : BaseUserControl
    {
        private ComboBox comboBox_Simulation;
        private DataGridView grid_Service;

        public PageServiceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wizard's shared state is the section data cast to ExportWizardState, so the cast
        /// fails if SectionData holds any other type.
        /// </summary>
        private ExportWizardState DataStore
        {
            get { return (ExportWizardState)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // The handler is detached while the data source and selection are set, because setting
            // them can raise SelectedIndexChanged, which would write DataStore.Simulation and
            // reload the services mid-setup. It is attached again once setup is done.
            comboBox_Simulation.SelectedIndexChanged -= comboBox_Simulation_SelectedIndexChanged;
            comboBox_Simulation.DisplayMember = "ShortDescription";
            comboBox_Simulation.DataSource = DataStore.Simulations.ToList();
            comboBox_Simulation.SelectedItem = DataStore.Simulation;
            comboBox_Simulation.SelectedIndexChanged += comboBox_Simulation_SelectedIndexChanged;
            loadServices();
        }

        private void comboBox_Simulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataStore.Simulation = comboBox_Simulation.SelectedItem as ISimulation;
            loadServices();
        }

        private void loadServices()
        {
            var simulation = comboBox_Simulation.SelectedItem as ISimulation;
            // With no selection the grid is cleared; otherwise each of the template's service
            // identities is wrapped in a ServiceRecord, whose ServiceName and Description fill the
            // grid's two columns.
            grid_Service.DataSource = simulation == null
                ? null
                : simulation.Template.ServiceIdentities.Select(s => new ServiceRecord(s)).ToList();
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            var simulation = comboBox_Simulation.SelectedItem as ISimulation;
            // The grid's current row stands for the chosen service; when the grid has no rows,
            // CurrentRow is null and so is the service.
            var service = grid_Service.CurrentRow == null ? null : grid_Service.CurrentRow.DataBoundItem as ServiceRecord;
            // If either is missing, the message is shown and the result is returned with Message
            // and Source set, and the wizard state is left unchanged.
            if (simulation == null || service == null)
            {
                result.Message = "Please select a simulation and a service.";
                result.Source = Name;
                GlobalMessageBox.Show(result.Message);
                return result;
            }
            if (DataStore.Simulation != simulation)
                DataStore.Simulation = simulation;
            DataStore.ServiceIdentity = service.Root;
            return result;
        }

        /// <summary>
        /// Controls are added in the reverse of their on-screen order, because with docking the
        /// last control added is docked first. The page therefore shows, from the top, the
        /// Simulation label, the combo box, the Service criteria label, and then the grid filling
        /// the rest.
        /// </summary>
        private void InitializeComponent()
        {
            comboBox_Simulation = new ComboBox { Name = "comboBox_Simulation", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            grid_Service = new DataGridView
            {
                Name = "grid_Service",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid_Service.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ServiceName", HeaderText = "Service" });
            grid_Service.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description", FillWeight = 200 });
            addStandardControl(comboBox_Simulation, "Simulation");
            addStandardControl(grid_Service, "Service");
            Controls.Add(grid_Service);
            Controls.Add(new Label { Text = "Service criteria:", Dock = DockStyle.Top, Height = 20 });
            Controls.Add(comboBox_Simulation);
            Controls.Add(new Label { Text = "Simulation:", Dock = DockStyle.Top, Height = 20 });
            Name = "PageServiceControl";
            Size = new Size(600, 400);
        }
    }
}
