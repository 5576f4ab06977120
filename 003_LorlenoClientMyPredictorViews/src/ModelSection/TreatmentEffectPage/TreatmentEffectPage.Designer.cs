namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    partial class TreatmentEffectPage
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
            this.colTreatmentGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdvanced = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.criteriaGridEffect = new Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.CriteriaGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreatment)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlTreatment
            // 
            this.gridControlTreatment.DataSource = this.bindingSourceTreatment;
            this.gridControlTreatment.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControlTreatment.MainView = this.gridViewTreatment;
            this.gridControlTreatment.Name = "gridControlTreatment";
            this.gridControlTreatment.Size = new System.Drawing.Size(280, 600);
            this.gridControlTreatment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTreatment});
            // 
            // bindingSourceTreatment
            // 
            this.bindingSourceTreatment.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects.TreatmentRecord);
            this.bindingSourceTreatment.CurrentChanged += new System.EventHandler(this.bindingSourceTreatment_CurrentChanged);
            // 
            // gridViewTreatment
            // 
            this.gridViewTreatment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTreatmentName,
            this.colTreatmentGroup});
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
            // colTreatmentGroup
            // 
            this.colTreatmentGroup.Caption = "Group";
            this.colTreatmentGroup.FieldName = "Group";
            this.colTreatmentGroup.Name = "colTreatmentGroup";
            this.colTreatmentGroup.Visible = true;
            this.colTreatmentGroup.VisibleIndex = 1;
            // 
            // panelButtons
            // 
            this.panelButtons.AutoSize = true;
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Controls.Add(this.btnAdvanced);
            this.panelButtons.Controls.Add(this.btnImport);
            this.panelButtons.Controls.Add(this.btnExport);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.AutoSize = true;
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Text = "Advanced Settings";
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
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
            // criteriaGridEffect
            // 
            this.criteriaGridEffect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.criteriaGridEffect.Name = "criteriaGridEffect";
            // 
            // TreatmentEffectPage
            // 
            this.Controls.Add(this.criteriaGridEffect);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.gridControlTreatment);
            this.Name = "TreatmentEffectPage";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTreatment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreatment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlTreatment;
        private System.Windows.Forms.BindingSource bindingSourceTreatment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTreatment;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentGroup;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnAdvanced;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.CriteriaGrid criteriaGridEffect;
    }
}
