/*
 * Imports one worksheet of a workbook. openWorkbook reads the file, puts its sheet names into the
 * model and the combo, and selects the first sheet. The browse button and LoadImportSettings both
 * go through it, so DataStore must be set by LoadData first. IsValidate reads the chosen sheet
 * into a one-table DataSet held in DataStore.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cysalix.ExcelToolkit;
using DevExpress.XtraEditors;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Excel
{
    /// <summary>
    /// Picks a workbook and one of its sheets; on validation reads that sheet (first row as column
    /// names) into one table.
    /// </summary>
    public partial class ExcelDataProviderControl : XtraUserControl
    {
        public ExcelDataProviderControl()
        {
            InitializeComponent();
        }

        public ExcelDataProviderModel DataStore { get; private set; }

        public void LoadData(ExcelDataProviderModel model)
        {
            DataStore = model;
        }

        public ExcelDataImportSettings GetDataImportSettings()
        {
            return new ExcelDataImportSettings { ExcelFilePath = txtFilePath.Text, SelectedSheetName = cmbSheet.Text };
        }

        public void LoadImportSettings(ExcelDataImportSettings settings)
        {
            // The workbook is reopened first to rebuild the sheet list. The saved sheet then
            // replaces the default first-sheet selection, so these two calls must stay in this
            // order.
            openWorkbook(settings.ExcelFilePath);
            cmbSheet.EditValue = settings.SelectedSheetName;
        }

        public bool IsValidate()
        {
            // The sheet must be one listed from the workbook. A saved sheet name missing from the
            // current file fails here.
            if (!File.Exists(txtFilePath.Text) || !DataStore.SheetRecords.Any(s => s.SheetName == cmbSheet.Text))
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }

            var dataSet = new DataSet();
            dataSet.Tables.Add(ExcelDataSetReader.CreateDataTable(txtFilePath.Text, cmbSheet.Text, false));
            DataStore.DataSet = dataSet;
            return true;
        }

        /// <summary>
        /// Lists the workbook's sheets and selects the first.
        /// </summary>
        private void openWorkbook(string filePath)
        {
            txtFilePath.Text = filePath;
            // Sheet names are taken from the table names of a DataSet built from the whole
            // workbook.
            DataStore.FillSheetRecord(ExcelDataSetReader.CreateDataSet(filePath, false).Tables.Cast<DataTable>().Select(t => t.TableName).ToArray());
            cmbSheet.Properties.Items.Clear();
            foreach (var sheet in DataStore.SheetRecords)
                cmbSheet.Properties.Items.Add(sheet.SheetName);
            // An empty sheet list leaves nothing selected, so IsValidate fails.
            if (cmbSheet.Properties.Items.Count > 0)
                cmbSheet.SelectedIndex = 0;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Microsoft Excel File (*.xls;*.xlsx)|*.xls;*.xlsx" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    openWorkbook(dialog.FileName);
            }
        }
    }
}
