namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    partial class TreatmentCriteriaControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colCriteriaName;
        private DevExpress.XtraGrid.Columns.GridColumn colWeighting;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Buttons;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FillDown;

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
            this.colTreatmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCriteriaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeighting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton_FillDown = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel.TreatmentCriteriaRecordViewModel);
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
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTreatmentName, this.colCriteriaName, this.colWeighting });
            this.colTreatmentName.Caption = "Treatment";
            this.colTreatmentName.FieldName = "TreatmentName";
            this.colTreatmentName.Name = "colTreatmentName";
            this.colTreatmentName.OptionsColumn.AllowEdit = false;
            this.colTreatmentName.VisibleIndex = 0;
            this.colCriteriaName.Caption = "Criteria";
            this.colCriteriaName.FieldName = "CriteriaName";
            this.colCriteriaName.Name = "colCriteriaName";
            this.colCriteriaName.OptionsColumn.AllowEdit = false;
            this.colCriteriaName.VisibleIndex = 1;
            this.colWeighting.Caption = "Weighting";
            this.colWeighting.FieldName = "Weighting";
            this.colWeighting.Name = "colWeighting";
            this.colWeighting.OptionsColumn.AllowEdit = true;
            this.colWeighting.VisibleIndex = 2;
            // 
            // simpleButton_FillDown
            // 
            this.simpleButton_FillDown.AutoSize = true;
            this.simpleButton_FillDown.Name = "simpleButton_FillDown";
            this.simpleButton_FillDown.Text = "Fill Down";
            this.simpleButton_FillDown.Click += new System.EventHandler(this.simpleButton_FillDown_Click);
            this.flowLayoutPanel_Buttons.Controls.Add(this.simpleButton_FillDown);
            // 
            // flowLayoutPanel_Buttons
            // 
            this.flowLayoutPanel_Buttons.AutoSize = true;
            this.flowLayoutPanel_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Buttons.Name = "flowLayoutPanel_Buttons";
            // 
            // TreatmentCriteriaControl
            // 
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.flowLayoutPanel_Buttons);
            this.Name = "TreatmentCriteriaControl";
            this.Size = new System.Drawing.Size(700, 450);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
