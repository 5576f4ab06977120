namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor
{
    partial class DegradationProfileEditorControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource_Main;
        private System.Windows.Forms.BindingSource bindingSource_Percentage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl_MinimumLife;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Desc;
        private DevExpress.XtraGrid.GridControl gridControl_Percentage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Percentage;
        private DevExpress.XtraGrid.Columns.GridColumn colConditionScore;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colSPPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colNativeRating;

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
            this.bindingSource_Percentage = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Desc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_MinimumLife = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Desc = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl_Percentage = new DevExpress.XtraGrid.GridControl();
            this.gridView_Percentage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colConditionScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNativeRating = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Percentage)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // binding sources
            // 
            this.bindingSource_Main.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor.DegradationProfileEditorModel);
            this.bindingSource_Percentage.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfileEditor.DegradationProfileEditorPercentageRecord);
            // 
            // labels
            // 
            this.labelControl_Name.Text = "Profile Name:";
            this.labelControl_Desc.Text = "Description:";
            this.labelControl_MinimumLife.Name = "labelControl_MinimumLife";
            // 
            // editors
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Name.Name = "textEdit_Name";
            this.memoEdit_Desc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Main, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.memoEdit_Desc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Desc.Name = "memoEdit_Desc";
            // 
            // gridControl_Percentage
            // 
            this.gridControl_Percentage.DataSource = this.bindingSource_Percentage;
            this.gridControl_Percentage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Percentage.MainView = this.gridView_Percentage;
            this.gridControl_Percentage.Name = "gridControl_Percentage";
            this.gridView_Percentage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colConditionScore,
            this.colPercentage,
            this.colSPPercentage,
            this.colNativeRating});
            this.gridView_Percentage.GridControl = this.gridControl_Percentage;
            this.gridView_Percentage.Name = "gridView_Percentage";
            this.colConditionScore.Caption = "Service State";
            this.colConditionScore.FieldName = "ConditionScore";
            this.colConditionScore.Name = "colConditionScore";
            this.colConditionScore.OptionsColumn.AllowEdit = false;
            this.colConditionScore.VisibleIndex = 0;
            this.colPercentage.Caption = "Remaining Useful Life %";
            this.colPercentage.FieldName = "Percentage";
            this.colPercentage.Name = "colPercentage";
            this.colPercentage.VisibleIndex = 1;
            this.colSPPercentage.Caption = "Service Potential %";
            this.colSPPercentage.FieldName = "ServicePotentialPercentage";
            this.colSPPercentage.Name = "colSPPercentage";
            this.colSPPercentage.VisibleIndex = 2;
            this.colNativeRating.Caption = "Native Rating";
            this.colNativeRating.FieldName = "NativeRating";
            this.colNativeRating.Name = "colNativeRating";
            this.colNativeRating.VisibleIndex = 3;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel.Controls.Add(this.labelControl_Name, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Name, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Desc, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.memoEdit_Desc, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.gridControl_Percentage, 0, 2);
            this.tableLayoutPanel.SetColumnSpan(this.gridControl_Percentage, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_MinimumLife, 0, 3);
            this.tableLayoutPanel.SetColumnSpan(this.labelControl_MinimumLife, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // DegradationProfileEditorControl
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "DegradationProfileEditorControl";
            this.Size = new System.Drawing.Size(580, 430);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Percentage)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
