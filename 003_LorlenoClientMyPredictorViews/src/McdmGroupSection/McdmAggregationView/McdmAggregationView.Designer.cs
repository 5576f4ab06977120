namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView
{
    partial class McdmAggregationView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource_Mcdm;
        private DevExpress.XtraGrid.GridControl gridControl_Mcdm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Mcdm;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colUniqueName;
        private DevExpress.XtraGrid.Columns.GridColumn colSimulationName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssetCategory;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Report;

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
            this.bindingSource_Mcdm = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl_Mcdm = new DevExpress.XtraGrid.GridControl();
            this.gridView_Mcdm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUniqueName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimulationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssetCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton_Report = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Mcdm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Mcdm)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource_Mcdm
            // 
            this.bindingSource_Mcdm.DataSource = typeof(Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.GroupRecordDisplay);
            // 
            // gridControl_Mcdm
            // 
            this.gridControl_Mcdm.DataSource = this.bindingSource_Mcdm;
            this.gridControl_Mcdm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Mcdm.MainView = this.gridView_Mcdm;
            this.gridControl_Mcdm.Name = "gridControl_Mcdm";
            // 
            // gridView_Mcdm
            // 
            this.gridView_Mcdm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colIsChecked, this.colUniqueName, this.colSimulationName, this.colAssetCategory });
            this.colIsChecked.Caption = " ";
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.VisibleIndex = 0;
            this.colIsChecked.Width = 30;
            this.colUniqueName.Caption = "MCDM Analysis";
            this.colUniqueName.FieldName = "UniqueName";
            this.colUniqueName.Name = "colUniqueName";
            this.colUniqueName.OptionsColumn.AllowEdit = false;
            this.colUniqueName.VisibleIndex = 1;
            this.colSimulationName.Caption = "Simulation";
            this.colSimulationName.FieldName = "SimulationName";
            this.colSimulationName.Name = "colSimulationName";
            this.colSimulationName.OptionsColumn.AllowEdit = false;
            this.colSimulationName.VisibleIndex = 2;
            this.colAssetCategory.Caption = "Asset Category";
            this.colAssetCategory.FieldName = "AssetCategory";
            this.colAssetCategory.Name = "colAssetCategory";
            this.colAssetCategory.OptionsColumn.AllowEdit = false;
            this.colAssetCategory.VisibleIndex = 3;
            // 
            // simpleButton_Report
            // 
            this.simpleButton_Report.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton_Report.Name = "simpleButton_Report";
            this.simpleButton_Report.Text = "Generate Report";
            this.simpleButton_Report.Click += new System.EventHandler(this.simpleButton_Report_Click);
            // 
            // McdmAggregationView
            // 
            this.Controls.Add(this.gridControl_Mcdm);
            this.Controls.Add(this.simpleButton_Report);
            this.Name = "McdmAggregationView";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Mcdm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Mcdm)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
