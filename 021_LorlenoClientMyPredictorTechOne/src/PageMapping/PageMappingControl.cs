/*
 * Mapping page bound to the shared ExportWizardModel. Each treatment row shows its name and cost
 * read-only and offers the work system's activity codes in a combo-box column. Validation sets a
 * message when there is no treatment or a treatment has no activity.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.TechOne.PageMapping
{
    /// <summary>
    /// Maps each treatment of the simulation's result (with its cost) to a T1 activity of the work system.
    /// </summary>
    public class PageMappingControl : BaseUserControl
    {
        private DataGridView grid_Mapping;
        private DataGridViewComboBoxColumn column_ActivityCode;

        public PageMappingControl()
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
            // Activities must be non-null here, since Select on null throws; the column lists only
            // the codes, so a cell's value is an activity code.
            column_ActivityCode.DataSource = DataStore.Activities.Select(a => a.Code).ToList();
            grid_Mapping.DataSource = DataStore.Mappings.Select(m => new MappingRecord(m)).ToList();
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            // Commits a choice still being edited in the grid before Mappings is checked.
            grid_Mapping.EndEdit();
            // An empty list comes from a result that applied no treatment; it is reported before
            // any activity check.
            if (DataStore.Mappings.Count == 0)
            {
                result.Message = "The simulation applies no treatment, so there is nothing to send.";
            }
            else if (DataStore.Mappings.Any(m => string.IsNullOrEmpty(m.ActivityCode)))
            {
                result.Message = "Please choose an activity for each treatment.";
            }

            // Source is set and the box shown only when the base or a check above left a message.
            if (result.Message != null)
            {
                result.Source = Name;
                GlobalMessageBox.Show(result.Message);
            }

            return result;
        }

        private void InitializeComponent()
        {
            column_ActivityCode = new DataGridViewComboBoxColumn { DataPropertyName = "ActivityCode", HeaderText = "Activity" };
            grid_Mapping = new DataGridView
            {
                Name = "grid_Mapping",
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid_Mapping.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Treatment", HeaderText = "Treatment", ReadOnly = true });
            grid_Mapping.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Cost", HeaderText = "Cost", ReadOnly = true, DefaultCellStyle = { Format = "N2" } });
            grid_Mapping.Columns.Add(column_ActivityCode);
            Controls.Add(grid_Mapping);
            Name = "PageMappingControl";
            Size = new Size(600, 400);
        }
    }
}
