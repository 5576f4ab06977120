namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage
{
    partial class SustainabilityCostPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSourceCost;
        private DevExpress.XtraGrid.GridControl gridControl_Cost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Cost;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInflation;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnualGrowth;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceCost = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl_Cost = new DevExpress.XtraGrid.GridControl();
            this.gridView_Cost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInflation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnualGrowth = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cost)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceCost
            // 
            this.bindingSourceCost.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage.ISustainabilityCostRecord);
            // 
            // gridControl_Cost
            // 
            this.gridControl_Cost.DataSource = this.bindingSourceCost;
            this.gridControl_Cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Cost.MainView = this.gridView_Cost;
            this.gridControl_Cost.Name = "gridControl_Cost";
            // 
            // gridView_Cost
            // 
            this.gridView_Cost.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGroup, this.colName, this.colDescription, this.colUnit, this.colUnitPrice, this.colInflation, this.colAnnualGrowth });
            this.colGroup.Caption = "Group";
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.OptionsColumn.AllowEdit = false;
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 0;
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colUnit.Caption = "Unit";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            this.colUnitPrice.Caption = "Unit Price";
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 4;
            this.colInflation.Caption = "Inflation (%)";
            this.colInflation.FieldName = "Inflation";
            this.colInflation.Name = "colInflation";
            this.colInflation.Visible = true;
            this.colInflation.VisibleIndex = 5;
            this.colAnnualGrowth.Caption = "Annual Growth (%)";
            this.colAnnualGrowth.FieldName = "AnnualGrowth";
            this.colAnnualGrowth.Name = "colAnnualGrowth";
            this.colAnnualGrowth.Visible = true;
            this.colAnnualGrowth.VisibleIndex = 6;
            // 
            // SustainabilityCostPage
            // 
            this.Controls.Add(this.gridControl_Cost);
            this.Name = "SustainabilityCostPage";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cost)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
