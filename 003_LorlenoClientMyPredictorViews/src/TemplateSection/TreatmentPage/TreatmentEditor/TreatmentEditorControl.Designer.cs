namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentEditor
{
    partial class TreatmentEditorControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource_Main;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl_Grouping;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Desc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Grouping;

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
            this.labelControl_Desc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Grouping = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Desc = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxEdit_Grouping = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource_Main
            // 
            this.bindingSource_Main.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentEditor.TreatmentEditorModel);
            // 
            // labels
            // 
            this.labelControl_Name.Text = "Treatment Name:";
            this.labelControl_Desc.Text = "Description:";
            this.labelControl_Grouping.Text = "Grouping:";
            // 
            // editors
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "ShortDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Name.Name = "textEdit_Name";
            this.memoEdit_Desc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "LongDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit_Desc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Desc.Name = "memoEdit_Desc";
            this.comboBoxEdit_Grouping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_Grouping.Name = "comboBoxEdit_Grouping";
            this.comboBoxEdit_Grouping.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Grouping.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Grouping_SelectedIndexChanged);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.labelControl_Name, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Name, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Desc, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.memoEdit_Desc, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Grouping, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEdit_Grouping, 1, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // TreatmentEditorControl
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "TreatmentEditorControl";
            this.Size = new System.Drawing.Size(400, 170);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
