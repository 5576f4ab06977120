namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    partial class SimulationSourceControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Buttons;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Select;
        private DevExpress.XtraEditors.LabelControl labelControl_SimulationName;
        private DevExpress.XtraEditors.LabelControl labelControl_State;
        private DevExpress.XtraEditors.LabelControl labelControl_AnalysisYear;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AnalysisYear;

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
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton_Select = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_SimulationName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_State = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_AnalysisYear = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_AnalysisYear = new DevExpress.XtraEditors.SpinEdit();
            this.SuspendLayout();
            // 
            // simpleButton_Select
            // 
            this.simpleButton_Select.AutoSize = true;
            this.simpleButton_Select.Name = "simpleButton_Select";
            this.simpleButton_Select.Text = "Select Simulation";
            this.simpleButton_Select.Click += new System.EventHandler(this.simpleButton_Select_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Select);
            // 
            // flowLayoutPanel_Buttons
            // 
            this.flowLayoutPanel_Buttons.AutoSize = true;
            this.flowLayoutPanel_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Buttons.Name = "flowLayoutPanel_Buttons";
            // 
            // labelControl_SimulationName
            // 
            this.labelControl_SimulationName.AutoSize = true;
            this.labelControl_SimulationName.Name = "labelControl_SimulationName";
            this.flowLayoutPanel_Buttons.Controls.Add(this.labelControl_SimulationName);
            // 
            // labelControl_State
            // 
            this.labelControl_State.AutoSize = true;
            this.labelControl_State.Name = "labelControl_State";
            this.flowLayoutPanel_Buttons.Controls.Add(this.labelControl_State);
            // 
            // labelControl_AnalysisYear
            // 
            this.labelControl_AnalysisYear.AutoSize = true;
            this.labelControl_AnalysisYear.Name = "labelControl_AnalysisYear";
            this.labelControl_AnalysisYear.Text = "Analysis years:";
            this.flowLayoutPanel_Buttons.Controls.Add(this.labelControl_AnalysisYear);
            // 
            // spinEdit_AnalysisYear
            // 
            this.spinEdit_AnalysisYear.DecimalPlaces = 0;
            this.spinEdit_AnalysisYear.Maximum = new decimal(1000);
            this.spinEdit_AnalysisYear.Name = "spinEdit_AnalysisYear";
            this.spinEdit_AnalysisYear.ValueChanged += new System.EventHandler(this.spinEdit_AnalysisYear_ValueChanged);
            this.flowLayoutPanel_Buttons.Controls.Add(this.spinEdit_AnalysisYear);
            // 
            // SimulationSourceControl
            // 
            this.Controls.Add(this.flowLayoutPanel_Buttons);
            this.Name = "SimulationSourceControl";
            this.Size = new System.Drawing.Size(700, 450);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
