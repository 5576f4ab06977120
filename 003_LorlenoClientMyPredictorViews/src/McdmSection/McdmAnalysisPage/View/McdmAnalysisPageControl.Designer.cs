namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    partial class McdmAnalysisPageControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Buttons;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Import;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Edit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Setup;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Settings;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.ToolTip toolTip;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton_Import = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Edit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Setup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Settings = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // simpleButton_Import
            // 
            this.simpleButton_Import.AutoSize = true;
            this.simpleButton_Import.Name = "simpleButton_Import";
            this.simpleButton_Import.Text = "Import Data";
            this.simpleButton_Import.Click += new System.EventHandler(this.simpleButton_Import_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Import);
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.AutoSize = true;
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Text = "Add";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Add);
            // 
            // simpleButton_Edit
            // 
            this.simpleButton_Edit.AutoSize = true;
            this.simpleButton_Edit.Name = "simpleButton_Edit";
            this.simpleButton_Edit.Text = "Edit";
            this.simpleButton_Edit.Click += new System.EventHandler(this.simpleButton_Edit_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Edit);
            // 
            // simpleButton_Remove
            // 
            this.simpleButton_Remove.AutoSize = true;
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Text = "Remove";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Remove);
            // 
            // simpleButton_Setup
            // 
            this.simpleButton_Setup.AutoSize = true;
            this.simpleButton_Setup.Name = "simpleButton_Setup";
            this.simpleButton_Setup.Text = "Project ID Setup";
            this.simpleButton_Setup.Click += new System.EventHandler(this.simpleButton_Setup_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Setup);
            // 
            // simpleButton_Settings
            // 
            this.simpleButton_Settings.AutoSize = true;
            this.simpleButton_Settings.Name = "simpleButton_Settings";
            this.simpleButton_Settings.Text = "MCDM Settings";
            this.simpleButton_Settings.Click += new System.EventHandler(this.simpleButton_Settings_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_Settings);
            // 
            // flowLayoutPanel_Buttons
            // 
            this.flowLayoutPanel_Buttons.AutoSize = true;
            this.flowLayoutPanel_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Buttons.Name = "flowLayoutPanel_Buttons";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ReadOnly = true;
            // 
            // McdmAnalysisPageControl
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.flowLayoutPanel_Buttons);
            this.Name = "McdmAnalysisPageControl";
            this.Size = new System.Drawing.Size(700, 450);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
