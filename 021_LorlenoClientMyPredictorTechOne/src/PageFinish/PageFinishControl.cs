/*
 * Finish page that shows, read-only, a summary sentence and a grid of treatment, activity and cost
 * for the PageFinishModel it is loaded with.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.TechOne.PageFinish
{
    /// <summary>
    /// Wizard finish page: what was sent to TechnologyOne, and the activity of each treatment.
    /// </summary>
    public class PageFinishControl : BaseUserControl
    {
        private Label label_Summary;
        private DataGridView grid_Mapping;

        public PageFinishControl()
        {
            InitializeComponent();
        }

        private PageFinishModel DataStore
        {
            get { return (PageFinishModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Arguments are out of index order: {6} is the line break and {7} the configuration.
            // Project P1 (Roads) from simulation S gives "…in work system W", a new line, then
            // "from simulation S, at U (C).".
            label_Summary.Text = string.Format(
                "Project {0} ({1}) was created from template {2} in work system {3}{6}from simulation {4}, at {5} ({7}).",
                DataStore.ProjectCode, DataStore.Description, DataStore.ProjectTemplate, DataStore.WorkSystem,
                DataStore.SimulationName, DataStore.WebUrl, System.Environment.NewLine, DataStore.Configuration);
            // The grid is added before the label so the top-docked label is laid out first and the
            // grid fills the rest.
            grid_Mapping.DataSource = DataStore.Mappings;
        }

        private void InitializeComponent()
        {
            label_Summary = new Label { Name = "label_Summary", Dock = DockStyle.Top, Height = 60 };
            grid_Mapping = new DataGridView
            {
                Name = "grid_Mapping",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid_Mapping.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Treatment", HeaderText = "Treatment" });
            grid_Mapping.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ActivityCode", HeaderText = "Activity" });
            grid_Mapping.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Cost", HeaderText = "Cost", DefaultCellStyle = { Format = "N2" } });
            Controls.Add(grid_Mapping);
            Controls.Add(label_Summary);
            Name = "PageFinishControl";
            Size = new Size(600, 400);
        }
    }
}
