namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    partial class TreatmentUnitCostVariationMapping
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTreatmentName = new DevExpress.XtraEditors.LabelControl();
            this.cmbTreatmentName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVarianceName = new DevExpress.XtraEditors.LabelControl();
            this.cmbVarianceName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVariance = new DevExpress.XtraEditors.LabelControl();
            this.cmbVariance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUnitCost = new DevExpress.XtraEditors.LabelControl();
            this.cmbUnitCost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // lblTreatmentName
            // 
            this.lblTreatmentName.Location = new System.Drawing.Point(12, 15);
            this.lblTreatmentName.Name = "lblTreatmentName";
            this.lblTreatmentName.Text = "Treatment Name:";
            // 
            // cmbTreatmentName
            // 
            this.cmbTreatmentName.Location = new System.Drawing.Point(130, 12);
            this.cmbTreatmentName.Name = "cmbTreatmentName";
            this.cmbTreatmentName.Size = new System.Drawing.Size(300, 20);
            this.cmbTreatmentName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblVarianceName
            // 
            this.lblVarianceName.Location = new System.Drawing.Point(12, 45);
            this.lblVarianceName.Name = "lblVarianceName";
            this.lblVarianceName.Text = "Variance Name:";
            // 
            // cmbVarianceName
            // 
            this.cmbVarianceName.Location = new System.Drawing.Point(130, 42);
            this.cmbVarianceName.Name = "cmbVarianceName";
            this.cmbVarianceName.Size = new System.Drawing.Size(300, 20);
            this.cmbVarianceName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblVariance
            // 
            this.lblVariance.Location = new System.Drawing.Point(12, 75);
            this.lblVariance.Name = "lblVariance";
            this.lblVariance.Text = "Variance (%):";
            // 
            // cmbVariance
            // 
            this.cmbVariance.Location = new System.Drawing.Point(130, 72);
            this.cmbVariance.Name = "cmbVariance";
            this.cmbVariance.Size = new System.Drawing.Size(300, 20);
            this.cmbVariance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblUnitCost
            // 
            this.lblUnitCost.Location = new System.Drawing.Point(12, 105);
            this.lblUnitCost.Name = "lblUnitCost";
            this.lblUnitCost.Text = "Unit Cost:";
            // 
            // cmbUnitCost
            // 
            this.cmbUnitCost.Location = new System.Drawing.Point(130, 102);
            this.cmbUnitCost.Name = "cmbUnitCost";
            this.cmbUnitCost.Size = new System.Drawing.Size(300, 20);
            this.cmbUnitCost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // TreatmentUnitCostVariationMapping
            // 
            this.Controls.Add(this.cmbUnitCost);
            this.Controls.Add(this.lblUnitCost);
            this.Controls.Add(this.cmbVariance);
            this.Controls.Add(this.lblVariance);
            this.Controls.Add(this.cmbVarianceName);
            this.Controls.Add(this.lblVarianceName);
            this.Controls.Add(this.cmbTreatmentName);
            this.Controls.Add(this.lblTreatmentName);
            this.Name = "TreatmentUnitCostVariationMapping";
            this.Size = new System.Drawing.Size(600, 140);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTreatmentName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTreatmentName;
        private DevExpress.XtraEditors.LabelControl lblVarianceName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVarianceName;
        private DevExpress.XtraEditors.LabelControl lblVariance;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVariance;
        private DevExpress.XtraEditors.LabelControl lblUnitCost;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnitCost;
    }
}
