/*
 * Builds an Oracle connection from the typed server, database and credentials, lists the
 * database's tables on Connect and reads the chosen one on validation. btnConnect_Click stores the
 * names in DataStore.TableNames and refills the combo. IsValidate opens its own connection and
 * puts the table read by DatabaseTableReader into DataStore.DataSet. Both go through
 * connectionString, so each uses whatever the fields hold at that moment. LoadData must come
 * first.
 */
using System;
using System.Data.OracleClient;
using DevExpress.XtraEditors;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Oracle
{
    /// <summary>
    /// Connects to an Oracle database, lists its tables and on validation reads the chosen table.
    /// </summary>
    public partial class OracleDataProviderControl : XtraUserControl
    {
        public OracleDataProviderControl()
        {
            InitializeComponent();
        }

        public OracleDataProviderModel DataStore { get; private set; }

        public void LoadData(OracleDataProviderModel model)
        {
            DataStore = model;
        }

        public OracleDataImportSettings GetDataImportSettings()
        {
            return new OracleDataImportSettings
            {
                ServerName = txtServerName.Text,
                User = txtUser.Text,
                Password = txtPassword.Text,
                DatabaseName = txtDatabaseName.Text,
                TableName = cmbTable.Text
            };
        }

        public void LoadImportSettings(OracleDataImportSettings settings)
        {
            txtServerName.Text = settings.ServerName;
            txtUser.Text = settings.User;
            txtPassword.Text = settings.Password;
            txtDatabaseName.Text = settings.DatabaseName;
            cmbTable.EditValue = settings.TableName;
        }

        public bool IsValidate()
        {
            // Only the presence of a chosen table is checked here; an error while connecting or
            // reading is not caught and reaches the caller.
            if (string.IsNullOrEmpty(cmbTable.Text))
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }
            using (var connection = new OracleConnection(connectionString()))
            {
                DataStore.DataSet = DatabaseTableReader.ReadTable(OracleClientFactory.Instance, connection, cmbTable.Text);
            }
            return true;
        }

        /// <summary>
        /// The data source is the server's service: server/database.
        /// </summary>
        private string connectionString()
        {
            // With server dbhost and database ORCL the data source is dbhost/ORCL; with no
            // database it is just dbhost.
            return new OracleConnectionStringBuilder
            {
                DataSource = string.IsNullOrEmpty(txtDatabaseName.Text) ? txtServerName.Text : txtServerName.Text + "/" + txtDatabaseName.Text,
                UserID = txtUser.Text,
                Password = txtPassword.Text
            }.ConnectionString;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                using (var connection = new OracleConnection(connectionString()))
                {
                    DataStore.TableNames = DatabaseTableReader.GetTableNames(connection);
                }
            }
            catch (Exception ex)
            {
                // A failed connect empties the list, so names from an earlier server are not left
                // on offer.
                DataStore.TableNames = new string[0];
                GlobalMessageBox.Show("Cannot connect to the database.", ex);
            }
            // Clearing first keeps repeated Connect clicks from adding the same names twice.
            cmbTable.Properties.Items.Clear();
            cmbTable.Properties.Items.AddRange(DataStore.TableNames);
        }
    }
}
