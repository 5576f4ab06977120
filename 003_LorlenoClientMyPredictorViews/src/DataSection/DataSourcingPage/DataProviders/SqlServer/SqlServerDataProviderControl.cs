/*
 * Builds a SQL Server connection from the control's check boxes and text boxes, fills the model
 * with the server's table names, and on validation reads the chosen table into the model. The
 * Connect button and IsValidate both get their connection string from connectionString(), so each
 * uses whatever the fields hold at that moment. LoadData must be called before either of them,
 * because both write to DataStore. GetDataImportSettings and LoadImportSettings copy the same
 * seven field values out of the controls and back in.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.SqlServer
{
    /// <summary>
    /// Connects to a SQL Server database (Windows or SQL authentication), lists its tables and on
    /// validation reads the chosen table.
    /// </summary>
    public partial class SqlServerDataProviderControl : XtraUserControl
    {
        public SqlServerDataProviderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only through LoadData; Connect and IsValidate both write into it.
        /// </summary>
        public SqlServerDataProviderModel DataStore { get; private set; }

        public void LoadData(SqlServerDataProviderModel model)
        {
            DataStore = model;
        }

        public SqlServerDataImportSettings GetDataImportSettings()
        {
            return new SqlServerDataImportSettings
            {
                IsLocal = chkIsLocal.Checked,
                SQLServerName = txtServerName.Text,
                IsWindowsAuthentication = chkWindowsAuthentication.Checked,
                SQLUser = txtUser.Text,
                SQLPassword = txtPassword.Text,
                SQLDatabaseName = txtDatabaseName.Text,
                SQLTableName = cmbTable.Text
            };
        }

        public void LoadImportSettings(SqlServerDataImportSettings settings)
        {
            chkIsLocal.Checked = settings.IsLocal;
            txtServerName.Text = settings.SQLServerName;
            chkWindowsAuthentication.Checked = settings.IsWindowsAuthentication;
            txtUser.Text = settings.SQLUser;
            txtPassword.Text = settings.SQLPassword;
            txtDatabaseName.Text = settings.SQLDatabaseName;
            // The table list is filled only by Connect, so the saved table name is restored as the
            // edit value without first listing the tables.
            cmbTable.EditValue = settings.SQLTableName;
        }

        public bool IsValidate()
        {
            // An empty table name fails here, before any connection is opened.
            if (string.IsNullOrEmpty(cmbTable.Text))
            {
                GlobalMessageBox.Show("Invalid data source.");
                return false;
            }
            // Exceptions from opening the connection or reading the table are not caught here and
            // reach the caller.
            using (var connection = new SqlConnection(connectionString()))
            {
                // Replaces the model's data set with the rows of the named table.
                DataStore.DataSet = DatabaseTableReader.ReadTable(SqlClientFactory.Instance, connection, cmbTable.Text);
            }
            return true;
        }

        private string connectionString()
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = chkIsLocal.Checked ? "(local)" : txtServerName.Text,
                InitialCatalog = txtDatabaseName.Text,
                IntegratedSecurity = chkWindowsAuthentication.Checked
            };
            // With Windows authentication, the user and password are left out even if typed. For
            // example, local with Windows authentication and database Sales gives "Data
            // Source=(local);Initial Catalog=Sales;Integrated Security=True".
            if (!chkWindowsAuthentication.Checked)
            {
                builder.UserID = txtUser.Text;
                builder.Password = txtPassword.Text;
            }
            return builder.ConnectionString;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                using (var connection = new SqlConnection(connectionString()))
                {
                    DataStore.FillTableRecord(DatabaseTableReader.GetTableNames(connection));
                }
            }
            catch (Exception ex)
            {
                // Emptying the model on failure makes the combo below come out empty too.
                DataStore.ClearTableRecord();
                GlobalMessageBox.Show("Cannot connect to the database.", ex);
            }
            // Runs after both success and failure, so the combo always mirrors
            // DataStore.TableRecords.
            cmbTable.Properties.Items.Clear();
            // The names are cast to object because the items collection takes objects.
            cmbTable.Properties.Items.AddRange(DataStore.TableRecords.Select(t => (object)t.TableName).ToArray());
        }
    }
}
