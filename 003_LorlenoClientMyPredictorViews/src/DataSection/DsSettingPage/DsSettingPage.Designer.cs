namespace Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage
{
    partial class DsSettingPage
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
            this.lbltEdit_Name = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.lbltEdit_ImportDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_ImportDate = new DevExpress.XtraEditors.TextEdit();
            this.lbltEdit_RecordCount = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RecordCount = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Import = new DevExpress.XtraEditors.SimpleButton();
            this.components = new System.ComponentModel.Container();
            this.bindingSource_Data = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // lbltEdit_Name
            // 
            this.lbltEdit_Name.Location = new System.Drawing.Point(12, 15);
            this.lbltEdit_Name.Name = "lbltEdit_Name";
            this.lbltEdit_Name.Text = "Name:";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Data, "Name", true));
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Location = new System.Drawing.Point(130, 12);
            this.textEdit_Name.Size = new System.Drawing.Size(300, 20);
            // 
            // lbltEdit_ImportDate
            // 
            this.lbltEdit_ImportDate.Location = new System.Drawing.Point(12, 45);
            this.lbltEdit_ImportDate.Name = "lbltEdit_ImportDate";
            this.lbltEdit_ImportDate.Text = "Import Date:";
            // 
            // textEdit_ImportDate
            // 
            this.textEdit_ImportDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Data, "ImportDate", true));
            this.textEdit_ImportDate.Name = "textEdit_ImportDate";
            this.textEdit_ImportDate.Properties.ReadOnly = true;
            this.textEdit_ImportDate.Location = new System.Drawing.Point(130, 42);
            this.textEdit_ImportDate.Size = new System.Drawing.Size(300, 20);
            // 
            // lbltEdit_RecordCount
            // 
            this.lbltEdit_RecordCount.Location = new System.Drawing.Point(12, 75);
            this.lbltEdit_RecordCount.Name = "lbltEdit_RecordCount";
            this.lbltEdit_RecordCount.Text = "Records:";
            // 
            // textEdit_RecordCount
            // 
            this.textEdit_RecordCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Data, "RecordCount", true));
            this.textEdit_RecordCount.Name = "textEdit_RecordCount";
            this.textEdit_RecordCount.Properties.ReadOnly = true;
            this.textEdit_RecordCount.Location = new System.Drawing.Point(130, 72);
            this.textEdit_RecordCount.Size = new System.Drawing.Size(300, 20);
            // 
            // simpleButton_Import
            // 
            this.simpleButton_Import.Name = "simpleButton_Import";
            this.simpleButton_Import.Location = new System.Drawing.Point(130, 102);
            this.simpleButton_Import.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_Import.Text = "Import Data...";
            this.simpleButton_Import.Click += new System.EventHandler(this.simpleButton_Import_Click);
            // 
            // DsSettingPage
            // 
            this.Controls.Add(this.lbltEdit_Name);
            this.Controls.Add(this.textEdit_Name);
            this.Controls.Add(this.lbltEdit_ImportDate);
            this.Controls.Add(this.textEdit_ImportDate);
            this.Controls.Add(this.lbltEdit_RecordCount);
            this.Controls.Add(this.textEdit_RecordCount);
            this.Controls.Add(this.simpleButton_Import);
            this.Name = "DsSettingPage";
            this.Size = new System.Drawing.Size(600, 142);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Data)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbltEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.LabelControl lbltEdit_ImportDate;
        private DevExpress.XtraEditors.TextEdit textEdit_ImportDate;
        private DevExpress.XtraEditors.LabelControl lbltEdit_RecordCount;
        private DevExpress.XtraEditors.TextEdit textEdit_RecordCount;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Import;
        private System.Windows.Forms.BindingSource bindingSource_Data;
    }
}
