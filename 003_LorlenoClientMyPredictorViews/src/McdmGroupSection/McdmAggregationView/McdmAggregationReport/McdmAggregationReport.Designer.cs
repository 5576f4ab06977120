namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.McdmAggregationReport
{
    partial class McdmAggregationReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource_Project;
        private DevExpress.XtraGrid.GridControl gridControl_Project;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Project;
        private DevExpress.XtraEditors.LabelControl labelControl_Mcdm;
        private DevExpress.XtraGrid.Columns.GridColumn colMcdmName;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colUniqueAssetId;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetName;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentCost;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightedScore;
        private DevExpress.XtraGrid.Columns.GridColumn colSimulationName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCategory;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource_Project = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl_Project = new DevExpress.XtraGrid.GridControl();
            this.gridView_Project = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl_Mcdm = new DevExpress.XtraEditors.LabelControl();
            this.colMcdmName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUniqueAssetId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTreatmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTreatmentCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightedScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimulationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Project)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Project)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource_Project
            // 
            this.bindingSource_Project.DataSource = typeof(Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.McdmAggregationReport.GroupRecordDisplay);
            // 
            // gridControl_Project
            // 
            this.gridControl_Project.DataSource = this.bindingSource_Project;
            this.gridControl_Project.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Project.MainView = this.gridView_Project;
            this.gridControl_Project.Name = "gridControl_Project";
            // 
            // gridView_Project
            // 
            this.gridView_Project.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMcdmName, this.colProjectName, this.colUniqueAssetId, this.colAssetName, this.colTreatmentName, this.colTreatmentCost, this.colYear, this.colWeightedScore, this.colSimulationName, this.colAssetCategory });
            this.colMcdmName.Caption = "MCDM Analysis";
            this.colMcdmName.FieldName = "McdmName";
            this.colMcdmName.Name = "colMcdmName";
            this.colMcdmName.OptionsColumn.AllowEdit = false;
            this.colMcdmName.VisibleIndex = 0;
            this.colProjectName.Caption = "Project";
            this.colProjectName.FieldName = "ProjectName";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.OptionsColumn.AllowEdit = false;
            this.colProjectName.VisibleIndex = 1;
            this.colUniqueAssetId.Caption = "Unique Asset ID";
            this.colUniqueAssetId.FieldName = "UniqueAssetId";
            this.colUniqueAssetId.Name = "colUniqueAssetId";
            this.colUniqueAssetId.OptionsColumn.AllowEdit = false;
            this.colUniqueAssetId.VisibleIndex = 2;
            this.colAssetName.Caption = "Asset Name";
            this.colAssetName.FieldName = "AssetName";
            this.colAssetName.Name = "colAssetName";
            this.colAssetName.OptionsColumn.AllowEdit = false;
            this.colAssetName.VisibleIndex = 3;
            this.colTreatmentName.Caption = "Treatment";
            this.colTreatmentName.FieldName = "TreatmentName";
            this.colTreatmentName.Name = "colTreatmentName";
            this.colTreatmentName.OptionsColumn.AllowEdit = false;
            this.colTreatmentName.VisibleIndex = 4;
            this.colTreatmentCost.Caption = "Treatment Cost";
            this.colTreatmentCost.FieldName = "TreatmentCost";
            this.colTreatmentCost.Name = "colTreatmentCost";
            this.colTreatmentCost.OptionsColumn.AllowEdit = false;
            this.colTreatmentCost.VisibleIndex = 5;
            this.colYear.Caption = "Year";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.AllowEdit = false;
            this.colYear.VisibleIndex = 6;
            this.colWeightedScore.Caption = "Weighted Score";
            this.colWeightedScore.FieldName = "WeightedScore";
            this.colWeightedScore.Name = "colWeightedScore";
            this.colWeightedScore.OptionsColumn.AllowEdit = false;
            this.colWeightedScore.VisibleIndex = 7;
            this.colSimulationName.Caption = "Simulation";
            this.colSimulationName.FieldName = "SimulationName";
            this.colSimulationName.Name = "colSimulationName";
            this.colSimulationName.OptionsColumn.AllowEdit = false;
            this.colSimulationName.VisibleIndex = 8;
            this.colAssetCategory.Caption = "Asset Category";
            this.colAssetCategory.FieldName = "AssetCategory";
            this.colAssetCategory.Name = "colAssetCategory";
            this.colAssetCategory.OptionsColumn.AllowEdit = false;
            this.colAssetCategory.VisibleIndex = 9;
            // 
            // labelControl_Mcdm
            // 
            this.labelControl_Mcdm.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl_Mcdm.Name = "labelControl_Mcdm";
            // 
            // McdmAggregationReport
            // 
            this.Controls.Add(this.gridControl_Project);
            this.Controls.Add(this.labelControl_Mcdm);
            this.Name = "McdmAggregationReport";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Project)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Project)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
