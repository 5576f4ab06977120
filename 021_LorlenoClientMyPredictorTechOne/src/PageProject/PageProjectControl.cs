/*
 * Project page, reading from and writing to the shared ExportWizardModel. Loading fills the
 * controls from the model, so coming back shows earlier entries and activities already fetched.
 * Connect stores the service fields, asks that service for the work system's activities and lists
 * them. Validation copies every field into the model, then requires a simulation, a non-empty
 * activity list, a template and a project code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.TechOne.PageProject
{
    /// <summary>
    /// Chooses the simulation to send, the T1 web service (URL, configuration, work system, whose activities
    /// "Connect" lists) and the project to create from a project template.
    /// </summary>
    public class PageProjectControl : BaseUserControl
    {
        private ComboBox comboBox_Simulation;
        private TextBox textBox_WebUrl;
        private TextBox textBox_Configuration;
        private TextBox textBox_WorkSystem;
        private Button button_Connect;
        private DataGridView grid_Activity;
        private TextBox textBox_ProjectTemplate;
        private TextBox textBox_ProjectCode;
        private TextBox textBox_ProjectDescription;

        public PageProjectControl()
        {
            InitializeComponent();
        }

        private ExportWizardModel DataStore
        {
            get { return (ExportWizardModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // DisplayMember is set before DataSource so the items show ShortDescription as soon as
            // they are bound.
            comboBox_Simulation.DisplayMember = "ShortDescription";
            comboBox_Simulation.DataSource = DataStore.Simulations.ToList();
            if (DataStore.Simulation != null)
            {
                comboBox_Simulation.SelectedItem = DataStore.Simulation;
            }

            textBox_WebUrl.Text = DataStore.WebUrl;
            textBox_Configuration.Text = DataStore.Configuration;
            textBox_WorkSystem.Text = DataStore.WorkSystem;
            textBox_ProjectTemplate.Text = DataStore.ProjectTemplate;
            textBox_ProjectCode.Text = DataStore.ProjectCode;
            textBox_ProjectDescription.Text = DataStore.ProjectDescription;
            showActivities();
        }

        private void saveService()
        {
            // Values are trimmed as they are stored; both Connect and validation call this.
            DataStore.WebUrl = textBox_WebUrl.Text.Trim();
            DataStore.Configuration = textBox_Configuration.Text.Trim();
            DataStore.WorkSystem = textBox_WorkSystem.Text.Trim();
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            try
            {
                saveService();
                var messages = new List<string>();
                // WebServiceManager builds a new manager from WebUrl and Configuration on each
                // read, which is why saveService runs first; if GetActivities throws, Activities
                // keeps its previous value.
                DataStore.Activities = DataStore.WebServiceManager.GetActivities(DataStore.WorkSystem, messages);
                showActivities();
                if (messages.Count > 0)
                {
                    // Messages returned by the service are shown even when the list was fetched.
                    GlobalMessageBox.Show(string.Join(Environment.NewLine, messages));
                }
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show("Fail to connect to the TechnologyOne web service.", ex);
            }
        }

        private void showActivities()
        {
            // With no activities fetched the grid is unbound and empty; its Name and Desc columns
            // bind to properties of ActivityRecord.
            grid_Activity.DataSource = DataStore.Activities == null ? null : DataStore.Activities.Select(a => new ActivityRecord(a)).ToList();
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            // Every field is stored before any check, so entries are kept even when validation
            // fails.
            saveService();
            DataStore.Simulation = comboBox_Simulation.SelectedItem as ISimulation;
            DataStore.ProjectTemplate = textBox_ProjectTemplate.Text.Trim();
            DataStore.ProjectCode = textBox_ProjectCode.Text.Trim();
            DataStore.ProjectDescription = textBox_ProjectDescription.Text.Trim();

            // Only the first failing check sets a message, so one problem is reported at a time.
            if (DataStore.Simulation == null)
            {
                result.Message = "Please select a simulation.";
            }
            else if (DataStore.Activities == null || DataStore.Activities.Count == 0)
            {
                // The mapping page builds its activity choices from this list.
                result.Message = "Please connect to a work system that has activities.";
            }
            else if (DataStore.ProjectTemplate.Length == 0 || DataStore.ProjectCode.Length == 0)
            {
                result.Message = "Please enter the project template and the project code.";
            }

            if (result.Message != null)
            {
                result.Source = Name;
                GlobalMessageBox.Show(result.Message);
            }

            return result;
        }

        /// <summary>
        /// The fill grid is added before the top-docked rows, so it is laid out last and takes the
        /// space left below them.
        /// </summary>
        private void InitializeComponent()
        {
            comboBox_Simulation = new ComboBox { Name = "comboBox_Simulation", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            textBox_WebUrl = new TextBox { Name = "textBox_WebUrl", Dock = DockStyle.Top };
            textBox_Configuration = new TextBox { Name = "textBox_Configuration", Dock = DockStyle.Top };
            textBox_WorkSystem = new TextBox { Name = "textBox_WorkSystem", Dock = DockStyle.Top };
            button_Connect = new Button { Name = "button_Connect", Text = "Connect", Dock = DockStyle.Top };
            button_Connect.Click += button_Connect_Click;
            grid_Activity = new DataGridView
            {
                Name = "grid_Activity",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid_Activity.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Activity" });
            grid_Activity.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Desc", HeaderText = "Description", FillWeight = 200 });
            textBox_ProjectTemplate = new TextBox { Name = "textBox_ProjectTemplate", Dock = DockStyle.Top };
            textBox_ProjectCode = new TextBox { Name = "textBox_ProjectCode", Dock = DockStyle.Top };
            textBox_ProjectDescription = new TextBox { Name = "textBox_ProjectDescription", Dock = DockStyle.Top };

            Controls.Add(grid_Activity);
            var rows = new List<Control>
            {
                new Label { Text = "Simulation:" }, comboBox_Simulation,
                new Label { Text = "Web service URL:" }, textBox_WebUrl,
                new Label { Text = "Configuration:" }, textBox_Configuration,
                new Label { Text = "Work system:" }, textBox_WorkSystem,
                new Label { Text = "Project template:" }, textBox_ProjectTemplate,
                new Label { Text = "Project code:" }, textBox_ProjectCode,
                new Label { Text = "Project description:" }, textBox_ProjectDescription,
                button_Connect,
                new Label { Text = "Activities:" }
            };
            // Docked to the top in reverse, so that they stand in this order above the activity list.
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                if (rows[i] is Label)
                {
                    rows[i].Dock = DockStyle.Top;
                    rows[i].Height = 20;
                }

                Controls.Add(rows[i]);
            }

            Name = "PageProjectControl";
            Size = new Size(600, 500);
        }
    }
}
