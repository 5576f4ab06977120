namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    partial class TreatmentDataMappingPage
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
            this.lblUniqueAssetID = new DevExpress.XtraEditors.LabelControl();
            this.cmbUniqueAssetID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTreatment = new DevExpress.XtraEditors.LabelControl();
            this.cmbTreatment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCost = new DevExpress.XtraEditors.LabelControl();
            this.cmbCost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIsSkipping = new DevExpress.XtraEditors.LabelControl();
            this.cmbIsSkipping = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // lblUniqueAssetID
            // 
            this.lblUniqueAssetID.Location = new System.Drawing.Point(12, 15);
            this.lblUniqueAssetID.Name = "lblUniqueAssetID";
            this.lblUniqueAssetID.Text = "Unique Asset ID:";
            // 
            // cmbUniqueAssetID
            // 
            this.cmbUniqueAssetID.Name = "cmbUniqueAssetID";
            this.cmbUniqueAssetID.Location = new System.Drawing.Point(130, 12);
            this.cmbUniqueAssetID.Size = new System.Drawing.Size(300, 20);
            this.cmbUniqueAssetID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(12, 45);
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Year:";
            // 
            // cmbYear
            // 
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Location = new System.Drawing.Point(130, 42);
            this.cmbYear.Size = new System.Drawing.Size(300, 20);
            this.cmbYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblTreatment
            // 
            this.lblTreatment.Location = new System.Drawing.Point(12, 75);
            this.lblTreatment.Name = "lblTreatment";
            this.lblTreatment.Text = "Treatment:";
            // 
            // cmbTreatment
            // 
            this.cmbTreatment.Name = "cmbTreatment";
            this.cmbTreatment.Location = new System.Drawing.Point(130, 72);
            this.cmbTreatment.Size = new System.Drawing.Size(300, 20);
            this.cmbTreatment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(12, 105);
            this.lblCost.Name = "lblCost";
            this.lblCost.Text = "Cost:";
            // 
            // cmbCost
            // 
            this.cmbCost.Name = "cmbCost";
            this.cmbCost.Location = new System.Drawing.Point(130, 102);
            this.cmbCost.Size = new System.Drawing.Size(300, 20);
            this.cmbCost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblIsSkipping
            // 
            this.lblIsSkipping.Location = new System.Drawing.Point(12, 135);
            this.lblIsSkipping.Name = "lblIsSkipping";
            this.lblIsSkipping.Text = "Is Skipping Prior:";
            // 
            // cmbIsSkipping
            // 
            this.cmbIsSkipping.Name = "cmbIsSkipping";
            this.cmbIsSkipping.Location = new System.Drawing.Point(130, 132);
            this.cmbIsSkipping.Size = new System.Drawing.Size(300, 20);
            this.cmbIsSkipping.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // TreatmentDataMappingPage
            // 
            this.Controls.Add(this.lblUniqueAssetID);
            this.Controls.Add(this.cmbUniqueAssetID);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.lblTreatment);
            this.Controls.Add(this.cmbTreatment);
            this.Controls.Add(this.lblCost);
            this.Controls.Add(this.cmbCost);
            this.Controls.Add(this.lblIsSkipping);
            this.Controls.Add(this.cmbIsSkipping);
            this.Name = "TreatmentDataMappingPage";
            this.Size = new System.Drawing.Size(600, 172);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUniqueAssetID;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUniqueAssetID;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.LabelControl lblTreatment;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTreatment;
        private DevExpress.XtraEditors.LabelControl lblCost;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCost;
        private DevExpress.XtraEditors.LabelControl lblIsSkipping;
        private DevExpress.XtraEditors.ComboBoxEdit cmbIsSkipping;
    }
}
