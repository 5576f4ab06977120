namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
    partial class TreatmentCriteriaPage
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
            this.gridControlTreatment = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceTreatment = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTreatment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTreatmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlSituation = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceSituation = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewSituation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSituationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.SimpleButton();
            this.criteriaGridService = new Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.CriteriaGrid();
            this.criteriaGridType = new Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.CriteriaGrid();
            this.memoEditLogic = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSituation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSituation)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlTreatment
            // 
            this.gridControlTreatment.DataSource = this.bindingSourceTreatment;
            this.gridControlTreatment.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlTreatment.MainView = this.gridViewTreatment;
            this.gridControlTreatment.Name = "gridControlTreatment";
            this.gridControlTreatment.Size = new System.Drawing.Size(200, 600);
            this.gridControlTreatment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTreatment});
            // 
            // bindingSourceTreatment
            // 
            this.bindingSourceTreatment.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.TreatmentRecord);
            this.bindingSourceTreatment.CurrentChanged += new System.EventHandler(this.bindingSourceTreatment_CurrentChanged);
            // 
            // gridViewTreatment
            // 
            this.gridViewTreatment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTreatmentName});
            this.gridViewTreatment.GridControl = this.gridControlTreatment;
            this.gridViewTreatment.Name = "gridViewTreatment";
            this.gridViewTreatment.OptionsBehavior.Editable = false;
            this.gridViewTreatment.OptionsView.ShowGroupPanel = false;
            // 
            // colTreatmentName
            // 
            this.colTreatmentName.Caption = "Treatment";
            this.colTreatmentName.FieldName = "Name";
            this.colTreatmentName.Name = "colTreatmentName";
            this.colTreatmentName.Visible = true;
            this.colTreatmentName.VisibleIndex = 0;
            // 
            // gridControlSituation
            // 
            this.gridControlSituation.DataSource = this.bindingSourceSituation;
            this.gridControlSituation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlSituation.MainView = this.gridViewSituation;
            this.gridControlSituation.Name = "gridControlSituation";
            this.gridControlSituation.Size = new System.Drawing.Size(600, 120);
            this.gridControlSituation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSituation});
            // 
            // bindingSourceSituation
            // 
            this.bindingSourceSituation.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.SituationRecord);
            this.bindingSourceSituation.CurrentChanged += new System.EventHandler(this.bindingSourceSituation_CurrentChanged);
            // 
            // gridViewSituation
            // 
            this.gridViewSituation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSituationName});
            this.gridViewSituation.GridControl = this.gridControlSituation;
            this.gridViewSituation.Name = "gridViewSituation";
            this.gridViewSituation.OptionsBehavior.Editable = false;
            this.gridViewSituation.OptionsView.ShowGroupPanel = false;
            // 
            // colSituationName
            // 
            this.colSituationName.Caption = "Situation";
            this.colSituationName.FieldName = "Name";
            this.colSituationName.Name = "colSituationName";
            this.colSituationName.Visible = true;
            this.colSituationName.VisibleIndex = 0;
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Controls.Add(this.btnEdit);
            this.panelButtons.Controls.Add(this.btnCopy);
            this.panelButtons.Controls.Add(this.btnRemove);
            this.panelButtons.Controls.Add(this.btnImport);
            this.panelButtons.Controls.Add(this.btnExport);
            this.panelButtons.Controls.Add(this.btnReport);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add Situation";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AutoSize = true;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit Situation";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = true;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "Copy Situation";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.AutoSize = true;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove Situation";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnImport
            // 
            this.btnImport.AutoSize = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.AutoSize = true;
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReport
            // 
            this.btnReport.AutoSize = true;
            this.btnReport.Name = "btnReport";
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // criteriaGridService
            // 
            this.criteriaGridService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criteriaGridService.Name = "criteriaGridService";
            // 
            // criteriaGridType
            // 
            this.criteriaGridType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.criteriaGridType.Name = "criteriaGridType";
            this.criteriaGridType.Size = new System.Drawing.Size(600, 180);
            // 
            // memoEditLogic
            // 
            this.memoEditLogic.Dock = System.Windows.Forms.DockStyle.Right;
            this.memoEditLogic.Name = "memoEditLogic";
            this.memoEditLogic.Properties.ReadOnly = true;
            this.memoEditLogic.Size = new System.Drawing.Size(220, 600);
            // 
            // TreatmentCriteriaPage
            // 
            this.Controls.Add(this.criteriaGridService);
            this.Controls.Add(this.criteriaGridType);
            this.Controls.Add(this.gridControlSituation);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.memoEditLogic);
            this.Controls.Add(this.gridControlTreatment);
            this.Name = "TreatmentCriteriaPage";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSituation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSituation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlTreatment;
        private System.Windows.Forms.BindingSource bindingSourceTreatment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTreatment;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentName;
        private DevExpress.XtraGrid.GridControl gridControlSituation;
        private System.Windows.Forms.BindingSource bindingSourceSituation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSituation;
        private DevExpress.XtraGrid.Columns.GridColumn colSituationName;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReport;
        private Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.CriteriaGrid criteriaGridService;
        private Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.CriteriaGrid criteriaGridType;
        private DevExpress.XtraEditors.MemoEdit memoEditLogic;
    }
}
