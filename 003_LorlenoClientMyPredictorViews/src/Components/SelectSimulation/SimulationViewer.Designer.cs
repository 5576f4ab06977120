namespace Lorleno.Client.MyPredictor.Views.Components.SelectSimulation
{
    partial class SimulationViewer
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colUniqueName;
        private DevExpress.XtraGrid.Columns.GridColumn colSimulationName;
        private DevExpress.XtraGrid.Columns.GridColumn colDataName;
        private DevExpress.XtraGrid.Columns.GridColumn colModelName;
        private DevExpress.XtraGrid.Columns.GridColumn colStrategyName;
        private DevExpress.XtraGrid.Columns.GridColumn colAnalysisYear;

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
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUniqueName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimulationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrategyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnalysisYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.Components.SelectSimulation.GroupRecordDisplay);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colIsChecked, this.colUniqueName, this.colSimulationName, this.colDataName, this.colModelName, this.colStrategyName, this.colAnalysisYear });
            this.colIsChecked.Caption = " ";
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.AllowEdit = true;
            this.colIsChecked.VisibleIndex = 0;
            this.colUniqueName.Caption = "Template";
            this.colUniqueName.FieldName = "UniqueName";
            this.colUniqueName.Name = "colUniqueName";
            this.colUniqueName.OptionsColumn.AllowEdit = false;
            this.colUniqueName.VisibleIndex = 1;
            this.colSimulationName.Caption = "Simulation";
            this.colSimulationName.FieldName = "SimulationName";
            this.colSimulationName.Name = "colSimulationName";
            this.colSimulationName.OptionsColumn.AllowEdit = false;
            this.colSimulationName.VisibleIndex = 2;
            this.colDataName.Caption = "Data";
            this.colDataName.FieldName = "DataName";
            this.colDataName.Name = "colDataName";
            this.colDataName.OptionsColumn.AllowEdit = false;
            this.colDataName.VisibleIndex = 3;
            this.colModelName.Caption = "Model";
            this.colModelName.FieldName = "ModelName";
            this.colModelName.Name = "colModelName";
            this.colModelName.OptionsColumn.AllowEdit = false;
            this.colModelName.VisibleIndex = 4;
            this.colStrategyName.Caption = "Strategy";
            this.colStrategyName.FieldName = "StrategyName";
            this.colStrategyName.Name = "colStrategyName";
            this.colStrategyName.OptionsColumn.AllowEdit = false;
            this.colStrategyName.VisibleIndex = 5;
            this.colAnalysisYear.Caption = "Year";
            this.colAnalysisYear.FieldName = "AnalysisYear";
            this.colAnalysisYear.Name = "colAnalysisYear";
            this.colAnalysisYear.OptionsColumn.AllowEdit = false;
            this.colAnalysisYear.VisibleIndex = 6;
            // 
            // SimulationViewer
            // 
            this.Controls.Add(this.gridControl);
            this.Name = "SimulationViewer";
            this.Size = new System.Drawing.Size(700, 450);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
