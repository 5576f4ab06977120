namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService
{
    partial class EsriServiceProviderControl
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
            this.lblLayer = new DevExpress.XtraEditors.LabelControl();
            this.cmbLayer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // lblLayer
            // 
            this.lblLayer.Location = new System.Drawing.Point(12, 15);
            this.lblLayer.Name = "lblLayer";
            this.lblLayer.Text = "Layer:";
            // 
            // cmbLayer
            // 
            this.cmbLayer.Location = new System.Drawing.Point(90, 12);
            this.cmbLayer.Name = "cmbLayer";
            this.cmbLayer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLayer.Size = new System.Drawing.Size(420, 20);
            // 
            // EsriServiceProviderControl
            // 
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.cmbLayer);
            this.Name = "EsriServiceProviderControl";
            this.Size = new System.Drawing.Size(600, 120);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblLayer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayer;
    }
}
