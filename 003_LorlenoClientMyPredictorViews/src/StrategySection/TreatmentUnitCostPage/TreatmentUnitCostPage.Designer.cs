namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    partial class TreatmentUnitCostPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSourceTreatment;
        private System.Windows.Forms.BindingSource bindingSourceVariation;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApplyAllocation;
        private DevExpress.XtraGrid.GridControl gridControlTreatment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTreatment;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyRate;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveCost;
        private Lorleno.Common.Component.UIControls.NavigatorPanel navigatorPanelTreatment;
        private DevExpress.XtraGrid.GridControl gridControlVariation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVariation;
        private DevExpress.XtraGrid.Columns.GridColumn colVariationName;
        private DevExpress.XtraGrid.Columns.GridColumn colVariance;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitCost;
        private Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage.ScoreVariationGridView scoreVariationGridView;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceTreatment = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceVariation = new System.Windows.Forms.BindingSource(this.components);
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApplyAllocation = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlTreatment = new DevExpress.XtraGrid.GridControl();
            this.gridViewTreatment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navigatorPanelTreatment = new Lorleno.Common.Component.UIControls.NavigatorPanel();
            this.gridControlVariation = new DevExpress.XtraGrid.GridControl();
            this.gridViewVariation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVariationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVariance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scoreVariationGridView = new Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage.ScoreVariationGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVariation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVariation)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceTreatment
            // 
            this.bindingSourceTreatment.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.TreatmentRecord);
            this.bindingSourceTreatment.CurrentChanged += new System.EventHandler(this.bindingSourceTreatment_CurrentChanged);
            // 
            // bindingSourceVariation
            // 
            this.bindingSourceVariation.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.BaseTreatmentVariationRecord);
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonApplyAllocation);
            this.panelControlButtons.Controls.Add(this.simpleButtonImport);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlButtons.Height = 32;
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonImport
            // 
            this.simpleButtonImport.Location = new System.Drawing.Point(4, 4);
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonImport.Text = "Import Variations";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonApplyAllocation
            // 
            this.simpleButtonApplyAllocation.Location = new System.Drawing.Point(170, 4);
            this.simpleButtonApplyAllocation.Name = "simpleButtonApplyAllocation";
            this.simpleButtonApplyAllocation.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonApplyAllocation.Text = "Apply Cost Allocation";
            this.simpleButtonApplyAllocation.Click += new System.EventHandler(this.simpleButtonApplyAllocation_Click);
            // 
            // gridControlTreatment
            // 
            this.gridControlTreatment.DataSource = this.bindingSourceTreatment;
            this.gridControlTreatment.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlTreatment.Height = 180;
            this.gridControlTreatment.MainView = this.gridViewTreatment;
            this.gridControlTreatment.Name = "gridControlTreatment";
            // 
            // gridViewTreatment
            // 
            this.gridViewTreatment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colCost, this.colApplyRate, this.colEffectiveCost });
            this.gridViewTreatment.Name = "gridViewTreatment";
            this.gridViewTreatment.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTreatment_PopupMenuShowing);
            this.colName.Caption = "Treatment";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colCost.Caption = "Unit Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 1;
            this.colApplyRate.Caption = "Apply Rate (%)";
            this.colApplyRate.FieldName = "ApplyRate";
            this.colApplyRate.Name = "colApplyRate";
            this.colApplyRate.Visible = true;
            this.colApplyRate.VisibleIndex = 2;
            this.colEffectiveCost.Caption = "Effective Unit Cost";
            this.colEffectiveCost.FieldName = "EffectiveCost";
            this.colEffectiveCost.Name = "colEffectiveCost";
            this.colEffectiveCost.OptionsColumn.AllowEdit = false;
            this.colEffectiveCost.Visible = true;
            this.colEffectiveCost.VisibleIndex = 3;
            // 
            // navigatorPanelTreatment
            // 
            this.navigatorPanelTreatment.Dock = System.Windows.Forms.DockStyle.Top;
            this.navigatorPanelTreatment.Name = "navigatorPanelTreatment";
            this.navigatorPanelTreatment.Height = 21;
            // 
            // gridControlVariation
            // 
            this.gridControlVariation.DataSource = this.bindingSourceVariation;
            this.gridControlVariation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlVariation.Height = 140;
            this.gridControlVariation.MainView = this.gridViewVariation;
            this.gridControlVariation.Name = "gridControlVariation";
            // 
            // gridViewVariation
            // 
            this.gridViewVariation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colVariationName, this.colVariance, this.colUnitCost });
            this.gridViewVariation.Name = "gridViewVariation";
            this.colVariationName.Caption = "Variation";
            this.colVariationName.FieldName = "Name";
            this.colVariationName.Name = "colVariationName";
            this.colVariationName.OptionsColumn.AllowEdit = false;
            this.colVariationName.Visible = true;
            this.colVariationName.VisibleIndex = 0;
            this.colVariance.Caption = "Variance (%)";
            this.colVariance.FieldName = "Variance";
            this.colVariance.Name = "colVariance";
            this.colVariance.Visible = true;
            this.colVariance.VisibleIndex = 1;
            this.colUnitCost.Caption = "Unit Cost";
            this.colUnitCost.FieldName = "UnitCost";
            this.colUnitCost.Name = "colUnitCost";
            this.colUnitCost.Visible = true;
            this.colUnitCost.VisibleIndex = 2;
            // 
            // scoreVariationGridView
            // 
            this.scoreVariationGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scoreVariationGridView.Name = "scoreVariationGridView";
            // 
            // TreatmentUnitCostPage
            // 
            this.Controls.Add(this.scoreVariationGridView);
            this.Controls.Add(this.gridControlVariation);
            this.Controls.Add(this.navigatorPanelTreatment);
            this.Controls.Add(this.gridControlTreatment);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "TreatmentUnitCostPage";
            this.Size = new System.Drawing.Size(700, 600);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVariation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVariation)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
