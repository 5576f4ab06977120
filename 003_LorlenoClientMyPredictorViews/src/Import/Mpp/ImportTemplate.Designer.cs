namespace Lorleno.Client.MyPredictor.Views.Import.Mpp
{
    partial class ImportTemplate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl_FilePath = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_FilePath = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_Browse = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_AssetCategory = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_AssetCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // labelControl_FilePath
            // 
            this.labelControl_FilePath.Location = new System.Drawing.Point(10, 20);
            this.labelControl_FilePath.Name = "labelControl_FilePath";
            this.labelControl_FilePath.Text = "MPP file:";
            // 
            // textEdit_FilePath
            // 
            this.textEdit_FilePath.Location = new System.Drawing.Point(110, 17);
            this.textEdit_FilePath.Name = "textEdit_FilePath";
            this.textEdit_FilePath.Properties.ReadOnly = true;
            this.textEdit_FilePath.Size = new System.Drawing.Size(220, 20);
            // 
            // simpleButton_Browse
            // 
            this.simpleButton_Browse.Location = new System.Drawing.Point(336, 15);
            this.simpleButton_Browse.Name = "simpleButton_Browse";
            this.simpleButton_Browse.Size = new System.Drawing.Size(30, 24);
            this.simpleButton_Browse.Text = "...";
            this.simpleButton_Browse.Click += new System.EventHandler(this.simpleButton_Browse_Click);
            // 
            // labelControl_AssetCategory
            // 
            this.labelControl_AssetCategory.Location = new System.Drawing.Point(10, 56);
            this.labelControl_AssetCategory.Name = "labelControl_AssetCategory";
            this.labelControl_AssetCategory.Text = "Asset category:";
            // 
            // comboBoxEdit_AssetCategory
            // 
            this.comboBoxEdit_AssetCategory.Location = new System.Drawing.Point(110, 53);
            this.comboBoxEdit_AssetCategory.Name = "comboBoxEdit_AssetCategory";
            this.comboBoxEdit_AssetCategory.Size = new System.Drawing.Size(256, 20);
            this.comboBoxEdit_AssetCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_AssetCategory_SelectedIndexChanged);
            // 
            // ImportTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelControl_FilePath);
            this.Controls.Add(this.textEdit_FilePath);
            this.Controls.Add(this.simpleButton_Browse);
            this.Controls.Add(this.labelControl_AssetCategory);
            this.Controls.Add(this.comboBoxEdit_AssetCategory);
            this.Name = "ImportTemplate";
            this.Size = new System.Drawing.Size(380, 100);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_FilePath;
        private DevExpress.XtraEditors.TextEdit textEdit_FilePath;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Browse;
        private DevExpress.XtraEditors.LabelControl labelControl_AssetCategory;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_AssetCategory;
    }
}
