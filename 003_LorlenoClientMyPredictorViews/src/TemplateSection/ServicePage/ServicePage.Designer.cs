namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    partial class ServicePage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource serviceBindingSource;
        private System.Windows.Forms.BindingSource variationBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Service;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Variation;
        private DevExpress.XtraGrid.GridControl gridControl_Service;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Service;
        private DevExpress.XtraGrid.Columns.GridColumn colHierarchy;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.GridControl gridControl_Variation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Variation;
        private DevExpress.XtraGrid.Columns.GridColumn colVariationName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddService;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EditService;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RemoveService;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Up;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Down;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddVariation;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EditVariation;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RemoveVariation;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.variationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_Service = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_Variation = new System.Windows.Forms.FlowLayoutPanel();
            this.gridControl_Service = new DevExpress.XtraGrid.GridControl();
            this.gridView_Service = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHierarchy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Variation = new DevExpress.XtraGrid.GridControl();
            this.gridView_Variation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVariationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton_AddService = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EditService = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RemoveService = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Up = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Down = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AddVariation = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EditVariation = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RemoveVariation = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variationBindingSource)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // binding sources
            // 
            this.serviceBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.ServiceRecord);
            this.variationBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage.VariationRecord);
            // 
            // gridControl_Service
            // 
            this.gridControl_Service.DataSource = this.serviceBindingSource;
            this.gridControl_Service.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Service.MainView = this.gridView_Service;
            this.gridControl_Service.Name = "gridControl_Service";
            this.gridView_Service.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHierarchy,
            this.colName,
            this.colDescription,
            this.colWeight});
            this.gridView_Service.GridControl = this.gridControl_Service;
            this.gridView_Service.Name = "gridView_Service";
            this.colHierarchy.FieldName = "Hierarchy";
            this.colHierarchy.Name = "colHierarchy";
            this.colHierarchy.VisibleIndex = 0;
            this.colName.Caption = "Service Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.VisibleIndex = 1;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.VisibleIndex = 2;
            this.colWeight.Caption = "Weight";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.VisibleIndex = 3;
            // 
            // gridControl_Variation
            // 
            this.gridControl_Variation.DataSource = this.variationBindingSource;
            this.gridControl_Variation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Variation.MainView = this.gridView_Variation;
            this.gridControl_Variation.Name = "gridControl_Variation";
            this.gridView_Variation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVariationName});
            this.gridView_Variation.GridControl = this.gridControl_Variation;
            this.gridView_Variation.Name = "gridView_Variation";
            this.colVariationName.Caption = "Life Cycle Variation";
            this.colVariationName.FieldName = "Name";
            this.colVariationName.Name = "colVariationName";
            this.colVariationName.VisibleIndex = 0;
            // 
            // buttons
            // 
            this.simpleButton_AddService.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_AddService.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_AddService.Text = "Add";
            this.simpleButton_AddService.Click += new System.EventHandler(this.simpleButton_AddService_Click);
            this.simpleButton_EditService.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_EditService.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_EditService.Text = "Edit";
            this.simpleButton_EditService.Click += new System.EventHandler(this.simpleButton_EditService_Click);
            this.simpleButton_RemoveService.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_RemoveService.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_RemoveService.Text = "Remove";
            this.simpleButton_RemoveService.Click += new System.EventHandler(this.simpleButton_RemoveService_Click);
            this.simpleButton_Up.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnUp;
            this.simpleButton_Up.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Up.Text = "Up";
            this.simpleButton_Up.Click += new System.EventHandler(this.simpleButton_Up_Click);
            this.simpleButton_Down.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDown;
            this.simpleButton_Down.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_Down.Text = "Down";
            this.simpleButton_Down.Click += new System.EventHandler(this.simpleButton_Down_Click);
            this.simpleButton_AddVariation.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_AddVariation.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_AddVariation.Text = "Add";
            this.simpleButton_AddVariation.Click += new System.EventHandler(this.simpleButton_AddVariation_Click);
            this.simpleButton_EditVariation.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_EditVariation.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_EditVariation.Text = "Edit";
            this.simpleButton_EditVariation.Click += new System.EventHandler(this.simpleButton_EditVariation_Click);
            this.simpleButton_RemoveVariation.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_RemoveVariation.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_RemoveVariation.Text = "Remove";
            this.simpleButton_RemoveVariation.Click += new System.EventHandler(this.simpleButton_RemoveVariation_Click);
            this.flowLayoutPanel_Service.Controls.Add(this.simpleButton_RemoveService);
            this.flowLayoutPanel_Service.Controls.Add(this.simpleButton_EditService);
            this.flowLayoutPanel_Service.Controls.Add(this.simpleButton_AddService);
            this.flowLayoutPanel_Service.Controls.Add(this.simpleButton_Down);
            this.flowLayoutPanel_Service.Controls.Add(this.simpleButton_Up);
            this.flowLayoutPanel_Service.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Service.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel_Variation.Controls.Add(this.simpleButton_RemoveVariation);
            this.flowLayoutPanel_Variation.Controls.Add(this.simpleButton_EditVariation);
            this.flowLayoutPanel_Variation.Controls.Add(this.simpleButton_AddVariation);
            this.flowLayoutPanel_Variation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Variation.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel.Controls.Add(this.gridControl_Service, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl_Variation, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel_Service, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel_Variation, 1, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ServicePage
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ServicePage";
            this.Size = new System.Drawing.Size(900, 394);
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variationBindingSource)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
