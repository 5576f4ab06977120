namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    partial class ServiceView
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
            this.gridControl_Service = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // gridControl_Service
            // 
            this.gridControl_Service.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Service.Name = "gridControl_Service";
            // 
            // ServiceView
            // 
            this.Controls.Add(this.gridControl_Service);
            this.Name = "ServiceView";
            this.Size = new System.Drawing.Size(486, 318);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_Service;
    }
}
