namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Access
{
    partial class AccessDataProviderControl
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
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.lblTable = new DevExpress.XtraEditors.LabelControl();
            this.cmbTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // lblFilePath
            // 
            this.lblFilePath.Location = new System.Drawing.Point(12, 15);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Text = "Access File:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Location = new System.Drawing.Point(130, 12);
            this.txtFilePath.Size = new System.Drawing.Size(300, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Location = new System.Drawing.Point(130, 42);
            this.btnBrowse.Size = new System.Drawing.Size(100, 23);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 75);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "User:";
            // 
            // txtUser
            // 
            this.txtUser.Name = "txtUser";
            this.txtUser.Location = new System.Drawing.Point(130, 72);
            this.txtUser.Size = new System.Drawing.Size(300, 20);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 105);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Location = new System.Drawing.Point(130, 102);
            this.txtPassword.Size = new System.Drawing.Size(300, 20);
            this.txtPassword.Properties.PasswordChar = '*';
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
            // AccessDataProviderControl
            // 
            this.Controls.Add(this.lblFilePath);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.lblTable);
            this.Controls.Add(this.cmbTable);
            this.Name = "AccessDataProviderControl";
            this.Size = new System.Drawing.Size(600, 202);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.LabelControl lblTable;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTable;
    }
}
