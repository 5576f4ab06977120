namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    partial class Preset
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
            this.radioButton_New = new System.Windows.Forms.RadioButton();
            this.radioButton_Existing = new System.Windows.Forms.RadioButton();
            this.gridControl_Presets = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // radioButton_New
            // 
            this.radioButton_New.Checked = true;
            this.radioButton_New.Location = new System.Drawing.Point(8, 8);
            this.radioButton_New.Name = "radioButton_New";
            this.radioButton_New.Size = new System.Drawing.Size(200, 20);
            this.radioButton_New.Text = "New Preset";
            // 
            // radioButton_Existing
            // 
            this.radioButton_Existing.Location = new System.Drawing.Point(8, 32);
            this.radioButton_Existing.Name = "radioButton_Existing";
            this.radioButton_Existing.Size = new System.Drawing.Size(200, 20);
            this.radioButton_Existing.Text = "Existing Preset";
            this.radioButton_Existing.CheckedChanged += new System.EventHandler(this.radioButton_Existing_CheckedChanged);
            // 
            // gridControl_Presets
            // 
            this.gridControl_Presets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Presets.Enabled = false;
            this.gridControl_Presets.Location = new System.Drawing.Point(8, 58);
            this.gridControl_Presets.MultiSelect = false;
            this.gridControl_Presets.Name = "gridControl_Presets";
            this.gridControl_Presets.ReadOnly = true;
            this.gridControl_Presets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridControl_Presets.Size = new System.Drawing.Size(470, 252);
            // 
            // Preset
            // 
            this.Controls.Add(this.radioButton_New);
            this.Controls.Add(this.radioButton_Existing);
            this.Controls.Add(this.gridControl_Presets);
            this.Name = "Preset";
            this.Size = new System.Drawing.Size(486, 318);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_New;
        private System.Windows.Forms.RadioButton radioButton_Existing;
        private DevExpress.XtraGrid.GridControl gridControl_Presets;
    }
}
