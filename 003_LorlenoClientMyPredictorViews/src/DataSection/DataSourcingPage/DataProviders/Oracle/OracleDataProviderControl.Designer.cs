namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Oracle
{
    partial class OracleDataProviderControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblServerName = new DevExpress.XtraEditors.LabelControl();
            this.txtServerName = new DevExpress.XtraEditors.TextEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblDatabaseName = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.lblTable = new DevExpress.XtraEditors.LabelControl();
            this.cmbTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // lblServerName
            // 
            this.lblServerName.Location = new System.Drawing.Point(12, 15);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Text = "Server Name:";
            // 
            // txtServerName
            // 
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Location = new System.Drawing.Point(130, 12);
            this.txtServerName.Size = new System.Drawing.Size(300, 20);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 45);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "User:";
            // 
            // txtUser
            // 
            this.txtUser.Name = "txtUser";
            this.txtUser.Location = new System.Drawing.Point(130, 42);
            this.txtUser.Size = new System.Drawing.Size(300, 20);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 75);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Location = new System.Drawing.Point(130, 72);
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.Properties.PasswordChar = '*';
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.Location = new System.Drawing.Point(12, 105);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Text = "Database:";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Location = new System.Drawing.Point(130, 102);
            this.txtDatabaseName.Size = new System.Drawing.Size(300, 20);
            // 
            // btnConnect
            // 
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Location = new System.Drawing.Point(130, 132);
            this.btnConnect.Size = new System.Drawing.Size(100, 23);
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(12, 165);
            this.lblTable.Name = "lblTable";
            this.lblTable.Text = "Table:";
            // 
            // cmbTable
            // 
            this.cmbTable.Name = "cmbTable";
            this.cmbTable.Location = new System.Drawing.Point(130, 162);
            this.cmbTable.Size = new System.Drawing.Size(300, 20);
            this.cmbTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // OracleDataProviderControl
            // 
            this.Controls.Add(this.lblServerName);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblDatabaseName);
            this.Controls.Add(this.txtDatabaseName);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.cmbTable);
            this.Name = "OracleDataProviderControl";
            this.Size = new System.Drawing.Size(600, 202);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblServerName;
        private DevExpress.XtraEditors.TextEdit txtServerName;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblDatabaseName;
        private DevExpress.XtraEditors.TextEdit txtDatabaseName;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.LabelControl lblTable;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTable;
    }
}
