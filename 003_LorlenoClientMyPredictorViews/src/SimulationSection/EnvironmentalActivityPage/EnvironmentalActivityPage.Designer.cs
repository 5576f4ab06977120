namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage
{
    partial class EnvironmentalActivityPage
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataSearcher = new Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataSearcher();
            this.panel_Editors = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl_Year = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Year = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit_Parameter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Activity = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Activity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Impact = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Impact = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Import = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Activity = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tempRuleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempRuleBindingSource)).BeginInit();
            this.panel_Editors.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSearcher
            // 
            this.dataSearcher.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataSearcher.Name = "dataSearcher";
            this.dataSearcher.Size = new System.Drawing.Size(215, 500);
            // 
            // panel_Editors
            // 
            this.panel_Editors.Controls.Add(this.labelControl_Year);
            this.panel_Editors.Controls.Add(this.spinEdit_Year);
            this.panel_Editors.Controls.Add(this.comboBoxEdit_Parameter);
            this.panel_Editors.Controls.Add(this.labelControl_Activity);
            this.panel_Editors.Controls.Add(this.textEdit_Activity);
            this.panel_Editors.Controls.Add(this.labelControl_Impact);
            this.panel_Editors.Controls.Add(this.spinEdit_Impact);
            this.panel_Editors.Controls.Add(this.simpleButton_Add);
            this.panel_Editors.Controls.Add(this.simpleButton_Remove);
            this.panel_Editors.Controls.Add(this.simpleButton_Import);
            this.panel_Editors.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Editors.Name = "panel_Editors";
            this.panel_Editors.Size = new System.Drawing.Size(485, 64);
            // 
            // labelControl_Year
            // 
            this.labelControl_Year.Name = "labelControl_Year";
            this.labelControl_Year.Text = "Year :";
            // 
            // spinEdit_Year
            // 
            this.spinEdit_Year.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tempRuleBindingSource, "Year", true));
            this.spinEdit_Year.Name = "spinEdit_Year";
            this.spinEdit_Year.Size = new System.Drawing.Size(60, 20);
            // 
            // comboBoxEdit_Parameter
            // 
            this.comboBoxEdit_Parameter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.tempRuleBindingSource, "EnvironmentalParameters", true));
            this.comboBoxEdit_Parameter.Name = "comboBoxEdit_Parameter";
            this.comboBoxEdit_Parameter.Size = new System.Drawing.Size(180, 20);
            // 
            // labelControl_Activity
            // 
            this.labelControl_Activity.Name = "labelControl_Activity";
            this.labelControl_Activity.Text = "Activity :";
            // 
            // textEdit_Activity
            // 
            this.textEdit_Activity.Name = "textEdit_Activity";
            this.textEdit_Activity.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl_Impact
            // 
            this.labelControl_Impact.Name = "labelControl_Impact";
            this.labelControl_Impact.Text = "Impact :";
            // 
            // spinEdit_Impact
            // 
            this.spinEdit_Impact.Name = "spinEdit_Impact";
            this.spinEdit_Impact.Size = new System.Drawing.Size(80, 20);
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Text = "Add";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // simpleButton_Remove
            // 
            this.simpleButton_Remove.Name = "simpleButton_Remove";
            this.simpleButton_Remove.Text = "Remove";
            this.simpleButton_Remove.Click += new System.EventHandler(this.simpleButton_Remove_Click);
            // 
            // simpleButton_Import
            // 
            this.simpleButton_Import.Name = "simpleButton_Import";
            this.simpleButton_Import.Text = "Import";
            this.simpleButton_Import.Click += new System.EventHandler(this.simpleButton_Import_Click);
            // 
            // gridControl_Activity
            // 
            this.gridControl_Activity.DataSource = this.bindingSource;
            this.gridControl_Activity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Activity.Name = "gridControl_Activity";
            this.gridControl_Activity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.IEnvironmentalActivityPageRecord);
            // 
            // tempRuleBindingSource
            // 
            this.tempRuleBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects.ValidateRuleRecord);
            // 
            // EnvironmentalActivityPage
            // 
            this.Controls.Add(this.gridControl_Activity);
            this.Controls.Add(this.panel_Editors);
            this.Controls.Add(this.dataSearcher);
            this.Name = "EnvironmentalActivityPage";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempRuleBindingSource)).EndInit();
            this.panel_Editors.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataSearcher dataSearcher;
        private System.Windows.Forms.FlowLayoutPanel panel_Editors;
        private DevExpress.XtraEditors.LabelControl labelControl_Year;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Year;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Parameter;
        private DevExpress.XtraEditors.LabelControl labelControl_Activity;
        private DevExpress.XtraEditors.TextEdit textEdit_Activity;
        private DevExpress.XtraEditors.LabelControl labelControl_Impact;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Impact;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Remove;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Import;
        private DevExpress.XtraGrid.GridControl gridControl_Activity;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.BindingSource tempRuleBindingSource;
    }
}
