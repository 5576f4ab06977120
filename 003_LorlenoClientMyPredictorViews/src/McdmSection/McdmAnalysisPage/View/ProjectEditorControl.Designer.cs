namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    partial class ProjectEditorControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.TextEdit textEdit_ProjectName;
        private DevExpress.XtraEditors.LabelControl label_textEdit_ProjectName;
        private DevExpress.XtraEditors.TextEdit textEdit_UniqueAssetId;
        private DevExpress.XtraEditors.LabelControl label_textEdit_UniqueAssetId;
        private DevExpress.XtraEditors.TextEdit textEdit_AssetName;
        private DevExpress.XtraEditors.LabelControl label_textEdit_AssetName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Treatment;
        private DevExpress.XtraEditors.LabelControl label_comboBoxEdit_Treatment;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Year;
        private DevExpress.XtraEditors.LabelControl label_spinEdit_Year;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TreatmentCost;
        private DevExpress.XtraEditors.LabelControl label_spinEdit_TreatmentCost;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.textEdit_ProjectName = new DevExpress.XtraEditors.TextEdit();
            this.label_textEdit_ProjectName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_UniqueAssetId = new DevExpress.XtraEditors.TextEdit();
            this.label_textEdit_UniqueAssetId = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_AssetName = new DevExpress.XtraEditors.TextEdit();
            this.label_textEdit_AssetName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Treatment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label_comboBoxEdit_Treatment = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Year = new DevExpress.XtraEditors.SpinEdit();
            this.label_spinEdit_Year = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_TreatmentCost = new DevExpress.XtraEditors.SpinEdit();
            this.label_spinEdit_TreatmentCost = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.textEdit_ProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_ProjectName.Name = "textEdit_ProjectName";
            this.label_textEdit_ProjectName.AutoSize = true;
            this.label_textEdit_ProjectName.Name = "label_textEdit_ProjectName";
            this.label_textEdit_ProjectName.Text = "Project name:";
            this.tableLayoutPanel.Controls.Add(this.label_textEdit_ProjectName, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit_ProjectName, 1, 0);
            this.textEdit_UniqueAssetId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_UniqueAssetId.Name = "textEdit_UniqueAssetId";
            this.label_textEdit_UniqueAssetId.AutoSize = true;
            this.label_textEdit_UniqueAssetId.Name = "label_textEdit_UniqueAssetId";
            this.label_textEdit_UniqueAssetId.Text = "Unique asset ID:";
            this.tableLayoutPanel.Controls.Add(this.label_textEdit_UniqueAssetId, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textEdit_UniqueAssetId, 1, 1);
            this.textEdit_AssetName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_AssetName.Name = "textEdit_AssetName";
            this.label_textEdit_AssetName.AutoSize = true;
            this.label_textEdit_AssetName.Name = "label_textEdit_AssetName";
            this.label_textEdit_AssetName.Text = "Asset name:";
            this.tableLayoutPanel.Controls.Add(this.label_textEdit_AssetName, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textEdit_AssetName, 1, 2);
            this.comboBoxEdit_Treatment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_Treatment.Name = "comboBoxEdit_Treatment";
            this.comboBoxEdit_Treatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEdit_Treatment.DisplayMember = "TreatmentName";
            this.label_comboBoxEdit_Treatment.AutoSize = true;
            this.label_comboBoxEdit_Treatment.Name = "label_comboBoxEdit_Treatment";
            this.label_comboBoxEdit_Treatment.Text = "Treatment:";
            this.tableLayoutPanel.Controls.Add(this.label_comboBoxEdit_Treatment, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEdit_Treatment, 1, 3);
            this.spinEdit_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinEdit_Year.Name = "spinEdit_Year";
            this.spinEdit_Year.Maximum = new decimal(1000000000);
            this.spinEdit_Year.DecimalPlaces = 0;
            this.label_spinEdit_Year.AutoSize = true;
            this.label_spinEdit_Year.Name = "label_spinEdit_Year";
            this.label_spinEdit_Year.Text = "Year:";
            this.tableLayoutPanel.Controls.Add(this.label_spinEdit_Year, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_Year, 1, 4);
            this.spinEdit_TreatmentCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinEdit_TreatmentCost.Name = "spinEdit_TreatmentCost";
            this.spinEdit_TreatmentCost.Maximum = new decimal(1000000000);
            this.label_spinEdit_TreatmentCost.AutoSize = true;
            this.label_spinEdit_TreatmentCost.Name = "label_spinEdit_TreatmentCost";
            this.label_spinEdit_TreatmentCost.Text = "Treatment cost:";
            this.tableLayoutPanel.Controls.Add(this.label_spinEdit_TreatmentCost, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_TreatmentCost, 1, 5);
            // 
            // ProjectEditorControl
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ProjectEditorControl";
            this.Size = new System.Drawing.Size(460, 240);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
