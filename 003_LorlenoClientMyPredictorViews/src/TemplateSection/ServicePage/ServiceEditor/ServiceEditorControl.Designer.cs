namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor
{
    partial class ServiceEditorControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource_Main;
        private System.Windows.Forms.BindingSource bindingSource_Scaling;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl_Weight;
        private DevExpress.XtraEditors.LabelControl labelControl_SIMethod;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Desc;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Weight;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_SIMethod;
        private DevExpress.XtraGrid.GridControl gridControl_Scaling;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Scaling;
        private DevExpress.XtraGrid.Columns.GridColumn colScoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colLabelValue;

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
            this.bindingSource_Scaling = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Desc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Weight = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SIMethod = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Desc = new DevExpress.XtraEditors.MemoEdit();
            this.spinEdit_Weight = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEdit_SIMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl_Scaling = new DevExpress.XtraGrid.GridControl();
            this.gridView_Scaling = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colScoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLabelValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Scaling)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // binding sources
            // 
            this.bindingSource_Main.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor.ServiceEditorModel);
            this.bindingSource_Scaling.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor.ScalingRecord);
            // 
            // labels
            // 
            this.labelControl_Name.Text = "Service Name:";
            this.labelControl_Desc.Text = "Description:";
            this.labelControl_Weight.Text = "Weight:";
            this.labelControl_SIMethod.Text = "SI Method:";
            // 
            // editors
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "ShortDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Name.Name = "textEdit_Name";
            this.memoEdit_Desc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "LongDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit_Desc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Desc.Name = "memoEdit_Desc";
            this.spinEdit_Weight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Weight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit_Weight.DecimalPlaces = 0;
            this.spinEdit_Weight.Maximum = 1000;
            this.spinEdit_Weight.Name = "spinEdit_Weight";
            this.comboBoxEdit_SIMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit_SIMethod.Name = "comboBoxEdit_SIMethod";
            this.comboBoxEdit_SIMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_SIMethod.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_SIMethod_SelectedIndexChanged);
            // 
            // gridControl_Scaling
            // 
            this.gridControl_Scaling.DataSource = this.bindingSource_Scaling;
            this.gridControl_Scaling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Scaling.MainView = this.gridView_Scaling;
            this.gridControl_Scaling.Name = "gridControl_Scaling";
            this.gridView_Scaling.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colScoreName,
            this.colLabelValue});
            this.gridView_Scaling.GridControl = this.gridControl_Scaling;
            this.gridView_Scaling.Name = "gridView_Scaling";
            this.colScoreName.Caption = "State";
            this.colScoreName.FieldName = "ScoreName";
            this.colScoreName.Name = "colScoreName";
            this.colScoreName.OptionsColumn.AllowEdit = false;
            this.colScoreName.VisibleIndex = 0;
            this.colLabelValue.Caption = "Label";
            this.colLabelValue.FieldName = "LabelValue";
            this.colLabelValue.Name = "colLabelValue";
            this.colLabelValue.VisibleIndex = 1;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelControl_Name, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Name, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Desc, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.memoEdit_Desc, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Weight, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_Weight, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_SIMethod, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.comboBoxEdit_SIMethod, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.gridControl_Scaling, 0, 4);
            this.tableLayoutPanel.SetColumnSpan(this.gridControl_Scaling, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ServiceEditorControl
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ServiceEditorControl";
            this.Size = new System.Drawing.Size(400, 360);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Scaling)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
