/*
 * Export settings page built around the ExportData given at construction. Each load refills its
 * columns, all ticked, sets the last-year spin to the simulation year count as both start and
 * upper limit, and offers the CSV extension as the only file type. Validating writes the controls
 * into the ExportSettingsModel held as section data, before the base check runs.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings
{
    /// <summary>
    /// Export settings of a simulation export: the columns to write (all ticked at first), the last
    /// year, "Treatment years only" and the file type. GenerateResult copies them into the
    /// ExportSettingsModel given to LoadData.
    /// </summary>
    public partial class ExportFilterSettings : BaseUserControl
    {
        private readonly ExportData _data;

        public ExportFilterSettings(ExportData ds)
        {
            _data = ds;
            InitializeComponent();
        }

        public ExportSettingsModel Result
        {
            get { return (ExportSettingsModel)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Lists are cleared first so a repeated load does not add the columns or file types
            // twice.
            checkedListBox_Columns.Items.Clear();
            foreach (var column in _data.Columns)
                checkedListBox_Columns.Items.Add(column.Name, true);
            // With SimYears of 30 the spin starts at 30 and cannot go above it.
            spinEdit_MaxYear.Properties.MaxValue = _data.SimYears;
            spinEdit_MaxYear.EditValue = _data.SimYears;
            comboBoxEdit_FileType.Properties.Items.Clear();
            comboBoxEdit_FileType.Properties.Items.Add(ExportToCsvHelper.FileExtensionCsv);
            comboBoxEdit_FileType.SelectedIndex = 0;
        }

        public void GenerateResult()
        {
            Result.filetype = (string)comboBoxEdit_FileType.EditValue;
            // EditValue is an object, so it is converted to get the year as an int.
            Result.MaxYear = System.Convert.ToInt32(spinEdit_MaxYear.EditValue);
            Result.TreatmentOnly = checkEdit_TreatmentOnly.Checked;
            // Items were added as column-name strings, so CheckedItems casts to string in list
            // order.
            Result.SelectedColumns = checkedListBox_Columns.CheckedItems.Cast<string>().ToList();
        }

        protected override ValidateResult doValidation()
        {
            // Filling the result before the base check means a validated page always leaves its
            // current choices in the model.
            GenerateResult();
            return base.doValidation();
        }
    }
}
