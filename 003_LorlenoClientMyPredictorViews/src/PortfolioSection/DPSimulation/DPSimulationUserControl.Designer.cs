namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation
{
    partial class DPSimulationUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_Settings = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_Profile = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Profile = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Strategy = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Strategy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_UsefulLife = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_UsefulLife = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_Run = new DevExpress.XtraEditors.SimpleButton();
            this.chartControl_Result = new DevExpress.XtraCharts.ChartControl();
            this.panelControl_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Result)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_Description.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl_Description.Size = new System.Drawing.Size(1000, 40);
            // 
            // panelControl_Settings
            // 
            this.panelControl_Settings.Controls.Add(this.labelControl_Profile);
            this.panelControl_Settings.Controls.Add(this.comboBoxEdit_Profile);
            this.panelControl_Settings.Controls.Add(this.labelControl_Strategy);
            this.panelControl_Settings.Controls.Add(this.comboBoxEdit_Strategy);
            this.panelControl_Settings.Controls.Add(this.labelControl_UsefulLife);
            this.panelControl_Settings.Controls.Add(this.spinEdit_UsefulLife);
            this.panelControl_Settings.Controls.Add(this.simpleButton_Run);
            this.panelControl_Settings.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Settings.Name = "panelControl_Settings";
            this.panelControl_Settings.Size = new System.Drawing.Size(1000, 40);
            // 
            // labelControl_Profile
            // 
            this.labelControl_Profile.Location = new System.Drawing.Point(8, 12);
            this.labelControl_Profile.Name = "labelControl_Profile";
            this.labelControl_Profile.Text = "Degradation Profile:";
            // 
            // comboBoxEdit_Profile
            // 
            this.comboBoxEdit_Profile.Location = new System.Drawing.Point(120, 9);
            this.comboBoxEdit_Profile.Name = "comboBoxEdit_Profile";
            this.comboBoxEdit_Profile.Size = new System.Drawing.Size(220, 20);
            // 
            // labelControl_Strategy
            // 
            this.labelControl_Strategy.Location = new System.Drawing.Point(360, 12);
            this.labelControl_Strategy.Name = "labelControl_Strategy";
            this.labelControl_Strategy.Text = "Degradation Strategy:";
            // 
            // comboBoxEdit_Strategy
            // 
            this.comboBoxEdit_Strategy.Location = new System.Drawing.Point(480, 9);
            this.comboBoxEdit_Strategy.Name = "comboBoxEdit_Strategy";
            this.comboBoxEdit_Strategy.Size = new System.Drawing.Size(220, 20);
            // 
            // labelControl_UsefulLife
            // 
            this.labelControl_UsefulLife.Location = new System.Drawing.Point(720, 12);
            this.labelControl_UsefulLife.Name = "labelControl_UsefulLife";
            this.labelControl_UsefulLife.Text = "Useful Life:";
            // 
            // spinEdit_UsefulLife
            // 
            this.spinEdit_UsefulLife.Location = new System.Drawing.Point(790, 9);
            this.spinEdit_UsefulLife.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEdit_UsefulLife.Name = "spinEdit_UsefulLife";
            this.spinEdit_UsefulLife.Size = new System.Drawing.Size(80, 20);
            // 
            // simpleButton_Run
            // 
            this.simpleButton_Run.Location = new System.Drawing.Point(890, 7);
            this.simpleButton_Run.Name = "simpleButton_Run";
            this.simpleButton_Run.Size = new System.Drawing.Size(90, 24);
            this.simpleButton_Run.Text = "Run";
            this.simpleButton_Run.Click += new System.EventHandler(this.simpleButton_Run_Click);
            // 
            // chartControl_Result
            // 
            this.chartControl_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_Result.Name = "chartControl_Result";
            // 
            // DPSimulationUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.chartControl_Result);
            this.Controls.Add(this.panelControl_Settings);
            this.Controls.Add(this.labelControl_Description);
            this.Name = "DPSimulationUserControl";
            this.Size = new System.Drawing.Size(1000, 600);
            this.panelControl_Settings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Result)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.PanelControl panelControl_Settings;
        private DevExpress.XtraEditors.LabelControl labelControl_Profile;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Profile;
        private DevExpress.XtraEditors.LabelControl labelControl_Strategy;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Strategy;
        private DevExpress.XtraEditors.LabelControl labelControl_UsefulLife;
        private DevExpress.XtraEditors.SpinEdit spinEdit_UsefulLife;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Run;
        private DevExpress.XtraCharts.ChartControl chartControl_Result;
    }
}
