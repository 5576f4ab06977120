namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage
{
    partial class BudgetPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSourceBudget;
        private DevExpress.XtraGrid.GridControl gridControl_Budget;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Budget;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraCharts.ChartControl chartControl_Budget;
        private DevExpress.XtraCharts.Series seriesBudget;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceBudget = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl_Budget = new DevExpress.XtraGrid.GridControl();
            this.gridView_Budget = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartControl_Budget = new DevExpress.XtraCharts.ChartControl();
            this.seriesBudget = new DevExpress.XtraCharts.Series("Budget", DevExpress.XtraCharts.ViewType.Bar);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Budget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Budget)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceBudget
            // 
            this.bindingSourceBudget.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.IBudgetRecord);
            // 
            // gridControl_Budget
            // 
            this.gridControl_Budget.DataSource = this.bindingSourceBudget;
            this.gridControl_Budget.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl_Budget.MainView = this.gridView_Budget;
            this.gridControl_Budget.Name = "gridControl_Budget";
            this.gridControl_Budget.Width = 260;
            // 
            // gridView_Budget
            // 
            this.gridView_Budget.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colYear, this.colValue });
            this.colYear.Caption = "Year";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.AllowEdit = false;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 0;
            this.colValue.Caption = "Budget";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            // 
            // chartControl_Budget
            // 
            this.seriesBudget.ArgumentDataMember = "Year";
            this.seriesBudget.ValueDataMembers.AddRange(new string[] { "Value" });
            this.chartControl_Budget.Series.Add(this.seriesBudget);
            this.chartControl_Budget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_Budget.Name = "chartControl_Budget";
            // 
            // BudgetPage
            // 
            this.Controls.Add(this.chartControl_Budget);
            this.Controls.Add(this.gridControl_Budget);
            this.Name = "BudgetPage";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Budget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Budget)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
