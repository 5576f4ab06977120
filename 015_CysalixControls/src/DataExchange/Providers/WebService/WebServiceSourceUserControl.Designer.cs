namespace Cysalix.Controls.DataExchange.Providers.WebService
{
    partial class WebServiceSourceUserControl
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.labelUrl = new DevExpress.XtraEditors.LabelControl();
            this.textEditUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.textEditCategory = new DevExpress.XtraEditors.TextEdit();
            this.webServiceSourceUserControlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.webServiceSourceUserControlBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUrl
            // 
            this.labelUrl.Location = new System.Drawing.Point(12, 15);
            this.labelUrl.Name = "labelUrl";
            this.labelUrl.Text = "Web Service URL:";
            // 
            // textEditUrl
            // 
            this.textEditUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.webServiceSourceUserControlBindingSource, "WebServiceUrl", true));
            this.textEditUrl.Location = new System.Drawing.Point(120, 12);
            this.textEditUrl.Name = "textEditUrl";
            this.textEditUrl.Size = new System.Drawing.Size(400, 20);
            this.textEditUrl.TabIndex = 0;
            // 
            // labelCategory
            // 
            this.labelCategory.Location = new System.Drawing.Point(12, 41);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Text = "Asset Category:";
            // 
            // textEditCategory
            // 
            this.textEditCategory.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.webServiceSourceUserControlBindingSource, "AssetCategory", true));
            this.textEditCategory.Location = new System.Drawing.Point(120, 38);
            this.textEditCategory.Name = "textEditCategory";
            this.textEditCategory.Size = new System.Drawing.Size(200, 20);
            this.textEditCategory.TabIndex = 1;
            // 
            // webServiceSourceUserControlBindingSource
            // 
            this.webServiceSourceUserControlBindingSource.DataSource = typeof(Cysalix.Controls.DataExchange.Providers.WebService.DataImportSettings);
            // 
            // WebServiceSourceUserControl
            // 
            this.Controls.Add(this.textEditCategory);
            this.Controls.Add(this.labelCategory);
            this.Controls.Add(this.textEditUrl);
            this.Controls.Add(this.labelUrl);
            this.Name = "WebServiceSourceUserControl";
            this.Size = new System.Drawing.Size(653, 406);
            ((System.ComponentModel.ISupportInitialize)(this.webServiceSourceUserControlBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelUrl;
        private DevExpress.XtraEditors.TextEdit textEditUrl;
        private DevExpress.XtraEditors.LabelControl labelCategory;
        private DevExpress.XtraEditors.TextEdit textEditCategory;
        protected System.Windows.Forms.BindingSource webServiceSourceUserControlBindingSource;
    }
}
