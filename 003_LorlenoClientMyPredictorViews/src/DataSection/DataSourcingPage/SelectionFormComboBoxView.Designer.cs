namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage
{
    partial class SelectionFormComboBoxView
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
            this.lblProvider = new DevExpress.XtraEditors.LabelControl();
            this.cmbProvider = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelProvider = new DevExpress.XtraEditors.PanelControl();
            this.SuspendLayout();
            // 
            // lblProvider
            // 
            this.lblProvider.Location = new System.Drawing.Point(12, 15);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Text = "Data Source:";
            // 
            // cmbProvider
            // 
            this.cmbProvider.Location = new System.Drawing.Point(100, 12);
            this.cmbProvider.Name = "cmbProvider";
            this.cmbProvider.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProvider.Size = new System.Drawing.Size(300, 20);
            this.cmbProvider.SelectedIndexChanged += new System.EventHandler(this.cmbProvider_SelectedIndexChanged);
            // 
            // panelProvider
            // 
            this.panelProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelProvider.Location = new System.Drawing.Point(12, 45);
            this.panelProvider.Name = "panelProvider";
            this.panelProvider.Size = new System.Drawing.Size(600, 300);
            // 
            // SelectionFormComboBoxView
            // 
            this.Controls.Add(this.lblProvider);
            this.Controls.Add(this.cmbProvider);
            this.Controls.Add(this.panelProvider);
            this.Name = "SelectionFormComboBoxView";
            this.Size = new System.Drawing.Size(624, 360);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblProvider;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProvider;
        private DevExpress.XtraEditors.PanelControl panelProvider;
    }
}
