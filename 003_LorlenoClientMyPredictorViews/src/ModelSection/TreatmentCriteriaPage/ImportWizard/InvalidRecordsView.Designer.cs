namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    partial class InvalidRecordsView
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTreatmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSituationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceCriteria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvalidInput = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.InvalidRecord);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTreatmentName,
            this.colSituationName,
            this.colServiceCriteria,
            this.colInvalidInput,
            this.colMessage});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colTreatmentName
            // 
            this.colTreatmentName.Caption = "Treatment";
            this.colTreatmentName.FieldName = "TreatmentName";
            this.colTreatmentName.Name = "colTreatmentName";
            this.colTreatmentName.Visible = true;
            this.colTreatmentName.VisibleIndex = 0;
            // 
            // colSituationName
            // 
            this.colSituationName.Caption = "Situation";
            this.colSituationName.FieldName = "SituationName";
            this.colSituationName.Name = "colSituationName";
            this.colSituationName.Visible = true;
            this.colSituationName.VisibleIndex = 1;
            // 
            // colServiceCriteria
            // 
            this.colServiceCriteria.Caption = "Criteria";
            this.colServiceCriteria.FieldName = "ServiceCriteria";
            this.colServiceCriteria.Name = "colServiceCriteria";
            this.colServiceCriteria.Visible = true;
            this.colServiceCriteria.VisibleIndex = 2;
            // 
            // colInvalidInput
            // 
            this.colInvalidInput.Caption = "Invalid Input";
            this.colInvalidInput.FieldName = "InvalidInput";
            this.colInvalidInput.Name = "colInvalidInput";
            this.colInvalidInput.Visible = true;
            this.colInvalidInput.VisibleIndex = 3;
            // 
            // colMessage
            // 
            this.colMessage.Caption = "Message";
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 4;
            // 
            // InvalidRecordsView
            // 
            this.Controls.Add(this.gridControl);
            this.Name = "InvalidRecordsView";
            this.Size = new System.Drawing.Size(620, 560);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colSituationName;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceCriteria;
        private DevExpress.XtraGrid.Columns.GridColumn colInvalidInput;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
    }
}
