/*
 * Lets the user pick a MapInfo TAB file and, on validation, loads the attribute table stored
 * beside it into the shared model. The path lives only in the text box: GetDataImportSettings and
 * LoadImportSettings copy it out and back, and IsValidate turns it into a .dat path, reads that
 * with DbfReader and puts the result in DataStore.DataSet. LoadData must be called before
 * IsValidate, because IsValidate writes into DataStore.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.MapInfo
{
    /// <summary>
    /// Picks a MapInfo TAB file; on validation reads the native table's attributes (the .dat
    /// beside the .tab, a dBase table) into one table named after the file.
    /// </summary>
    public partial class MapInfoDataProviderControl : XtraUserControl
    {
        public MapInfoDataProviderControl()
        {
            InitializeComponent();
        }

        public MapInfoDataProviderModel DataStore { get; private set; }

        public void LoadData(MapInfoDataProviderModel model)
        {
            DataStore = model;
        }

        public MapInfoDataImportSettings GetDataImportSettings()
        {
            return new MapInfoDataImportSettings { TabFilePath = txtFilePath.Text };
        }

        public void LoadImportSettings(MapInfoDataImportSettings settings)
        {
            txtFilePath.Text = settings.TabFilePath;
        }

        public bool IsValidate()
        {
            // The .tab must exist before its .dat is looked for; for C:\maps\roads.tab the data
            // path is C:\maps\roads.dat.
            var datPath = File.Exists(txtFilePath.Text) ? Path.ChangeExtension(txtFilePath.Text, ".dat") : null;
            if (datPath == null || !File.Exists(datPath))
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }

            var dataSet = new DataSet();
            // The table is named after the TAB file without its extension, here roads.
            dataSet.Tables.Add(DbfReader.Read(datPath, Path.GetFileNameWithoutExtension(txtFilePath.Text)));
            DataStore.DataSet = dataSet;
            return true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "MapInfo TAB File (*.tab)|*.tab" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFilePath.Text = dialog.FileName;
            }
        }
    }
}
