namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage
{
    partial class TreatmentPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource treatmentBindingSource;
        private System.Windows.Forms.BindingSource variationBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Treatment;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Variation;
        private DevExpress.XtraGrid.GridControl gridControl_Treatment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Treatment;
        private DevExpress.XtraGrid.Columns.GridColumn colHierarchy;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colGrouping;
        private DevExpress.XtraGrid.GridControl gridControl_Variation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Variation;
        private DevExpress.XtraGrid.Columns.GridColumn colVariationName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddTreatment;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EditTreatment;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RemoveTreatment;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Up;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Down;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddVariation;
        private DevExpress.XtraEditors.SimpleButton simpleButton_EditVariation;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RemoveVariation;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treatmentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.variationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_Treatment = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel_Variation = new System.Windows.Forms.FlowLayoutPanel();
            this.gridControl_Treatment = new DevExpress.XtraGrid.GridControl();
            this.gridView_Treatment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHierarchy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrouping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_Variation = new DevExpress.XtraGrid.GridControl();
            this.gridView_Variation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVariationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton_AddTreatment = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EditTreatment = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RemoveTreatment = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Up = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Down = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AddVariation = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_EditVariation = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_RemoveVariation = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treatmentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.variationBindingSource)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // binding sources
            // 
            this.treatmentBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.TreatmentRecord);
            this.variationBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage.VariationRecord);
            // 
            // gridControl_Treatment
            // 
            this.gridControl_Treatment.DataSource = this.treatmentBindingSource;
            this.gridControl_Treatment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Treatment.MainView = this.gridView_Treatment;
            this.gridControl_Treatment.Name = "gridControl_Treatment";
            this.gridView_Treatment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHierarchy,
            this.colName,
            this.colDescription,
            this.colGrouping});
            this.gridView_Treatment.GridControl = this.gridControl_Treatment;
            this.gridView_Treatment.Name = "gridView_Treatment";
            this.colHierarchy.FieldName = "Hierarchy";
            this.colHierarchy.Name = "colHierarchy";
            this.colHierarchy.VisibleIndex = 0;
            this.colName.Caption = "Treatment Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.VisibleIndex = 1;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.VisibleIndex = 2;
            this.colGrouping.Caption = "Grouping";
            this.colGrouping.FieldName = "Grouping";
            this.colGrouping.Name = "colGrouping";
            this.colGrouping.VisibleIndex = 3;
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
            this.colVariationName.Caption = "Unit Cost Variation";
            this.colVariationName.FieldName = "Name";
            this.colVariationName.Name = "colVariationName";
            this.colVariationName.VisibleIndex = 0;
            // 
            // buttons
            // 
            this.simpleButton_AddTreatment.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnAdd;
            this.simpleButton_AddTreatment.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_AddTreatment.Text = "Add";
            this.simpleButton_AddTreatment.Click += new System.EventHandler(this.simpleButton_AddTreatment_Click);
            this.simpleButton_EditTreatment.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_EditTreatment.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_EditTreatment.Text = "Edit";
            this.simpleButton_EditTreatment.Click += new System.EventHandler(this.simpleButton_EditTreatment_Click);
            this.simpleButton_RemoveTreatment.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnDelete;
            this.simpleButton_RemoveTreatment.Size = new System.Drawing.Size(81, 24);
            this.simpleButton_RemoveTreatment.Text = "Remove";
            this.simpleButton_RemoveTreatment.Click += new System.EventHandler(this.simpleButton_RemoveTreatment_Click);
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
            this.flowLayoutPanel_Treatment.Controls.Add(this.simpleButton_RemoveTreatment);
            this.flowLayoutPanel_Treatment.Controls.Add(this.simpleButton_EditTreatment);
            this.flowLayoutPanel_Treatment.Controls.Add(this.simpleButton_AddTreatment);
            this.flowLayoutPanel_Treatment.Controls.Add(this.simpleButton_Down);
            this.flowLayoutPanel_Treatment.Controls.Add(this.simpleButton_Up);
            this.flowLayoutPanel_Treatment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Treatment.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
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
            this.tableLayoutPanel.Controls.Add(this.gridControl_Treatment, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl_Variation, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel_Treatment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanel_Variation, 1, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // TreatmentPage
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "TreatmentPage";
            this.Size = new System.Drawing.Size(900, 394);
            ((System.ComponentModel.ISupportInitialize)(this.treatmentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.variationBindingSource)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
