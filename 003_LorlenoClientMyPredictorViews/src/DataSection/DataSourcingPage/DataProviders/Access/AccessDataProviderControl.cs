/*
 * Imports one table from an Access file through OLE DB. The owner calls LoadData first, because
 * the connect button and IsValidate both write to DataStore. Connect lists the file's tables into
 * the model, and the combo is refilled from the model. IsValidate reads the chosen table into
 * DataStore.DataSet. GetDataImportSettings and LoadImportSettings round-trip the four fields.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Access
{
    /// <summary>
    /// Opens an Access database file through the Access OLE DB driver, lists its tables and on
    /// validation reads the chosen table.
    /// </summary>
    public partial class AccessDataProviderControl : XtraUserControl
    {
        public AccessDataProviderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until LoadData runs.
        /// </summary>
        public AccessDataProviderModel DataStore { get; private set; }

        public void LoadData(AccessDataProviderModel model)
        {
            DataStore = model;
        }

        public AccessDataImportSettings GetDataImportSettings()
        {
            return new AccessDataImportSettings
            {
                AccessFilePath = txtFilePath.Text,
                AccessUser = txtUser.Text,
                AccessPassword = txtPassword.Text,
                AccessTableName = cmbTable.Text
            };
        }

        public void LoadImportSettings(AccessDataImportSettings settings)
        {
            txtFilePath.Text = settings.AccessFilePath;
            txtUser.Text = settings.AccessUser;
            txtPassword.Text = settings.AccessPassword;
            cmbTable.EditValue = settings.AccessTableName;
        }

        public bool IsValidate()
        {
            // The only check made before reading is that a table name is present. The file path
            // and credentials are first tested when the connection opens.
            if (string.IsNullOrEmpty(cmbTable.Text))
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }
            using (var connection = new OleDbConnection(connectionString()))
            {
                // The adapter inside ReadTable opens and closes the connection itself. The using
                // block only disposes it.
                DataStore.DataSet = DatabaseTableReader.ReadTable(OleDbFactory.Instance, connection, cmbTable.Text);
            }
            return true;
        }

        private string connectionString()
        {
            // With only a path given, for example db.accdb, the result is
            // "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=db.accdb".
            var builder = new OleDbConnectionStringBuilder { Provider = "Microsoft.ACE.OLEDB.12.0", DataSource = txtFilePath.Text };
            // Credentials are added only when a user name is typed. A password on its own is not
            // sent.
            if (!string.IsNullOrEmpty(txtUser.Text))
            {
                builder["User ID"] = txtUser.Text;
                builder["Jet OLEDB:Database Password"] = txtPassword.Text;
            }
            return builder.ConnectionString;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Microsoft Access Database (*.mdb;*.accdb)|*.mdb;*.accdb" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtFilePath.Text = dialog.FileName;
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                using (var connection = new OleDbConnection(connectionString()))
                {
                    DataStore.FillTableRecord(DatabaseTableReader.GetTableNames(connection));
                }
            }
            catch (Exception ex)
            {
                // After a failed connection, the model's table records are cleared, so the combo
                // below is emptied instead of keeping tables from an earlier file.
                DataStore.FillTableRecord(new string[0]);
                GlobalMessageBox.Show("Cannot connect to the database.", ex);
            }
            cmbTable.Properties.Items.Clear();
            // The list comes from DataStore.TableRecords, not the raw names, so the combo always
            // mirrors the model.
            cmbTable.Properties.Items.AddRange(DataStore.TableRecords.Select(t => (object)t.TableName).ToArray());
        }
    }
}
