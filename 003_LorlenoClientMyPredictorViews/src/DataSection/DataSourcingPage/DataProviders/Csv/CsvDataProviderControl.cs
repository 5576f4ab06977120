/*
 * Imports a CSV file as a single table. The browse button or LoadImportSettings fills the path.
 * IsValidate parses the file with CsvHelper under the invariant culture and stores a one-table
 * DataSet in the model, which LoadData must have supplied first.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CsvHelper;
using DevExpress.XtraEditors;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Csv
{
    /// <summary>
    /// Picks a CSV file; on validation reads it (first row as column names) into one table named
    /// after the file.
    /// </summary>
    public partial class CsvDataProviderControl : XtraUserControl
    {
        public CsvDataProviderControl()
        {
            InitializeComponent();
        }

        public CsvDataProviderModel DataStore { get; private set; }

        public void LoadData(CsvDataProviderModel model)
        {
            DataStore = model;
        }

        public CsvDataImportSettings GetDataImportSettings()
        {
            return new CsvDataImportSettings { CsvFilePath = txtFilePath.Text };
        }

        public void LoadImportSettings(CsvDataImportSettings settings)
        {
            txtFilePath.Text = settings.CsvFilePath;
        }

        public bool IsValidate()
        {
            // File.Exists is false for an empty path, so a blank field fails here.
            if (!File.Exists(txtFilePath.Text))
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }

            // The table is named after the file. For example, "sales.csv" becomes "sales".
            var table = new DataTable(Path.GetFileNameWithoutExtension(txtFilePath.Text));
            using (var reader = new StreamReader(txtFilePath.Text))
            using (var csv = new CsvReader(reader, CultureInfo.InvariantCulture))
            {
                // CsvHelper needs Read before ReadHeader to take the first row as the header.
                csv.Read();
                csv.ReadHeader();
                // Columns are untyped strings named from the header. Two identical header names
                // make Columns.Add throw.
                foreach (var name in csv.HeaderRecord)
                    table.Columns.Add(name);
                // Each row adds its raw fields by position. If a row has fewer fields than the
                // header, the remaining columns are left as DBNull. If it has more, Rows.Add
                // throws.
                while (csv.Read())
                    table.Rows.Add(csv.Parser.Record);
            }
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            DataStore.DataSet = dataSet;
            return true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "CSV (Comma delimited) (*.csv)|*.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFilePath.Text = dialog.FileName;
            }
        }
    }
}
