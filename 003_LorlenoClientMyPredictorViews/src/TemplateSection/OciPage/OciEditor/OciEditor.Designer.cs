namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor
{
    partial class OciEditor
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource recordBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor.ServiceEditorControl serviceEditorControl;
        private DevExpress.XtraGrid.GridControl gridControl_Services;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Services;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.recordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.serviceEditorControl = new Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceEditor.ServiceEditorControl();
            this.gridControl_Services = new DevExpress.XtraGrid.GridControl();
            this.gridView_Services = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.recordBindingSource)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // recordBindingSource
            // 
            this.recordBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage.OciEditor.OciEditorRecord);
            // 
            // serviceEditorControl
            // 
            this.serviceEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serviceEditorControl.Name = "serviceEditorControl";
            // 
            // gridControl_Services
            // 
            this.gridControl_Services.DataSource = this.recordBindingSource;
            this.gridControl_Services.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Services.MainView = this.gridView_Services;
            this.gridControl_Services.Name = "gridControl_Services";
            this.gridView_Services.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colName,
            this.colDescription});
            this.gridView_Services.GridControl = this.gridControl_Services;
            this.gridView_Services.Name = "gridView_Services";
            this.colIsChecked.Caption = "Included";
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.VisibleIndex = 0;
            this.colName.Caption = "Service";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.VisibleIndex = 1;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.VisibleIndex = 2;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.Controls.Add(this.serviceEditorControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl_Services, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // OciEditor
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "OciEditor";
            this.Size = new System.Drawing.Size(860, 500);
            ((System.ComponentModel.ISupportInitialize)(this.recordBindingSource)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
