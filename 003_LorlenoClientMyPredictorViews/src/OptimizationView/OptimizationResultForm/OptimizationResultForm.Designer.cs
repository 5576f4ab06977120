namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm
{
    partial class OptimizationResultForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton_SaveBudget = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_SaveDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Budget = new DevExpress.XtraGrid.GridControl();
            this.gridControl_Service = new DevExpress.XtraGrid.GridControl();
            this.panel_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Buttons
            // 
            this.panel_Buttons.Controls.Add(this.simpleButton_SaveBudget);
            this.panel_Buttons.Controls.Add(this.simpleButton_SaveDuplicate);
            this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Buttons.Name = "panel_Buttons";
            this.panel_Buttons.Size = new System.Drawing.Size(462, 32);
            // 
            // simpleButton_SaveBudget
            // 
            this.simpleButton_SaveBudget.Name = "simpleButton_SaveBudget";
            this.simpleButton_SaveBudget.Size = new System.Drawing.Size(200, 24);
            this.simpleButton_SaveBudget.Text = "Save in this Simulation";
            this.simpleButton_SaveBudget.Click += new System.EventHandler(this.simpleButton_SaveBudget_Click);
            // 
            // simpleButton_SaveDuplicate
            // 
            this.simpleButton_SaveDuplicate.Name = "simpleButton_SaveDuplicate";
            this.simpleButton_SaveDuplicate.Size = new System.Drawing.Size(200, 24);
            this.simpleButton_SaveDuplicate.Text = "Save in a Simulation Copy";
            this.simpleButton_SaveDuplicate.Click += new System.EventHandler(this.simpleButton_SaveDuplicate_Click);
            // 
            // gridControl_Budget
            // 
            this.gridControl_Budget.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_Budget.Name = "gridControl_Budget";
            this.gridControl_Budget.ReadOnly = true;
            this.gridControl_Budget.Size = new System.Drawing.Size(462, 120);
            // 
            // gridControl_Service
            // 
            this.gridControl_Service.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Service.Name = "gridControl_Service";
            this.gridControl_Service.ReadOnly = true;
            // 
            // OptimizationResultForm
            // 
            this.Controls.Add(this.gridControl_Service);
            this.Controls.Add(this.gridControl_Budget);
            this.Controls.Add(this.panel_Buttons);
            this.Name = "OptimizationResultForm";
            this.Size = new System.Drawing.Size(462, 294);
            this.panel_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panel_Buttons;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SaveBudget;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SaveDuplicate;
        private DevExpress.XtraGrid.GridControl gridControl_Budget;
        private DevExpress.XtraGrid.GridControl gridControl_Service;
    }
}
