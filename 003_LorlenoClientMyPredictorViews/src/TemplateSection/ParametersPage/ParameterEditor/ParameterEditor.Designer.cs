namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor
{
    partial class ParameterEditor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Group;
        private DevExpress.XtraEditors.LabelControl labelControl_Unit;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.TextEdit textEdit_Group;
        private DevExpress.XtraEditors.TextEdit textEdit_Unit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource_Main = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Group = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Unit = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Group = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Unit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource_Main
            // 
            this.bindingSource_Main.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage.ParameterEditor.ParameterEditorModel);
            // 
            // labels
            // 
            this.labelControl_Name.Text = "Parameter Name:";
            this.labelControl_Group.Text = "Group:";
            this.labelControl_Unit.Text = "Unit:";
            // 
            // editors
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "ShortDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Group.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Group", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Group.Name = "textEdit_Group";
            this.textEdit_Unit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Unit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Unit.Name = "textEdit_Unit";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.Controls.Add(this.labelControl_Name, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Name, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Group, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Group, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Unit, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Unit, 1, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // ParameterEditor
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ParameterEditor";
            this.Size = new System.Drawing.Size(580, 110);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
