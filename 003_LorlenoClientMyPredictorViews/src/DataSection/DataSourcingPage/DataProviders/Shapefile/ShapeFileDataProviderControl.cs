/*
 * Lets the user pick a shapefile, then offers every .shp in that file's folder as a table.
 * openFile, reached from Browse or from restored settings, fills DataStore.TableRecords and the
 * combo and selects the file's own name; the combo text then names the table. IsValidate and
 * GetDataImportSettings map that name back to its file item. IsValidate then reads the matching
 * .dbf with DbfReader into DataStore.DataSet.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile
{
    /// <summary>
    /// Picks a shapefile among those of its folder; on validation reads its attribute table (the
    /// .dbf beside the .shp) into one table.
    /// </summary>
    public partial class ShapeFileDataProviderControl : XtraUserControl
    {
        public ShapeFileDataProviderControl()
        {
            InitializeComponent();
        }

        public ShapeFileDataProviderModel DataStore { get; private set; }

        public void LoadData(ShapeFileDataProviderModel model)
        {
            DataStore = model;
        }

        public ShapeFileDataImportSettings GetDataImportSettings()
        {
            var item = selectedItem();
            // When no item matches the combo text, the typed path is saved instead.
            return new ShapeFileDataImportSettings { FileName = item == null ? txtFilePath.Text : item.FileName, TableName = cmbTable.Text };
        }

        public void LoadImportSettings(ShapeFileDataImportSettings settings)
        {
            // The folder must be listed before a saved table name can be selected; an empty saved
            // name keeps the file's own name selected.
            openFile(settings.FileName);
            if (!string.IsNullOrEmpty(settings.TableName))
                cmbTable.EditValue = settings.TableName;
        }

        public bool IsValidate()
        {
            var item = selectedItem();
            // For C:\data\parcels.shp this is C:\data\parcels.dbf; no item means no path.
            var dbfPath = item == null ? null : Path.ChangeExtension(item.FileName, ".dbf");
            if (dbfPath == null || !File.Exists(dbfPath))
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }

            var dataSet = new DataSet();
            dataSet.Tables.Add(DbfReader.Read(dbfPath, item.TableName));
            DataStore.DataSet = dataSet;
            return true;
        }

        private FileItem selectedItem()
        {
            // Returns the first item whose name equals the combo text exactly, or null.
            return DataStore.TableRecords.FirstOrDefault(t => t.TableName == cmbTable.Text);
        }

        /// <summary>
        /// Lists the shapefiles of the file's folder and selects the file.
        /// </summary>
        private void openFile(string fileName)
        {
            txtFilePath.Text = fileName;
            var folder = Path.GetDirectoryName(fileName);
            // A bare file name or a missing folder leaves the earlier list and selection in place.
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return;

            DataStore.FillTableRecord(Directory.GetFiles(folder, "*.shp")
                .Select(f => new FileItem { FileName = f, TableName = Path.GetFileNameWithoutExtension(f) }).ToList());
            // Cleared first so that opening another file does not merge two folders' names.
            cmbTable.Properties.Items.Clear();
            foreach (var item in DataStore.TableRecords)
                cmbTable.Properties.Items.Add(item.TableName);
            cmbTable.EditValue = Path.GetFileNameWithoutExtension(fileName);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Esri Shapefile (*.shp)|*.shp" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    openFile(dialog.FileName);
            }
        }
    }
}
