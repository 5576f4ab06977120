namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    partial class EnvironmentalDataMappingPage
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
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblParameter = new DevExpress.XtraEditors.LabelControl();
            this.cmbParameter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblActivity = new DevExpress.XtraEditors.LabelControl();
            this.cmbActivity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblImpact = new DevExpress.XtraEditors.LabelControl();
            this.cmbImpact = new DevExpress.XtraEditors.ComboBoxEdit();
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
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(12, 75);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "Group:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Location = new System.Drawing.Point(130, 72);
            this.cmbGroup.Size = new System.Drawing.Size(300, 20);
            this.cmbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblParameter
            // 
            this.lblParameter.Location = new System.Drawing.Point(12, 105);
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.Text = "Parameter:";
            // 
            // cmbParameter
            // 
            this.cmbParameter.Name = "cmbParameter";
            this.cmbParameter.Location = new System.Drawing.Point(130, 102);
            this.cmbParameter.Size = new System.Drawing.Size(300, 20);
            this.cmbParameter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblActivity
            // 
            this.lblActivity.Location = new System.Drawing.Point(12, 135);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Text = "Activity:";
            // 
            // cmbActivity
            // 
            this.cmbActivity.Name = "cmbActivity";
            this.cmbActivity.Location = new System.Drawing.Point(130, 132);
            this.cmbActivity.Size = new System.Drawing.Size(300, 20);
            this.cmbActivity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblImpact
            // 
            this.lblImpact.Location = new System.Drawing.Point(12, 165);
            this.lblImpact.Name = "lblImpact";
            this.lblImpact.Text = "Impact:";
            // 
            // cmbImpact
            // 
            this.cmbImpact.Name = "cmbImpact";
            this.cmbImpact.Location = new System.Drawing.Point(130, 162);
            this.cmbImpact.Size = new System.Drawing.Size(300, 20);
            this.cmbImpact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // EnvironmentalDataMappingPage
            // 
            this.Controls.Add(this.lblUniqueAssetID);
            this.Controls.Add(this.cmbUniqueAssetID);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.lblParameter);
            this.Controls.Add(this.cmbParameter);
            this.Controls.Add(this.lblActivity);
            this.Controls.Add(this.cmbActivity);
            this.Controls.Add(this.lblImpact);
            this.Controls.Add(this.cmbImpact);
            this.Name = "EnvironmentalDataMappingPage";
            this.Size = new System.Drawing.Size(600, 202);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUniqueAssetID;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUniqueAssetID;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroup;
        private DevExpress.XtraEditors.LabelControl lblParameter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbParameter;
        private DevExpress.XtraEditors.LabelControl lblActivity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbActivity;
        private DevExpress.XtraEditors.LabelControl lblImpact;
        private DevExpress.XtraEditors.ComboBoxEdit cmbImpact;
    }
}
