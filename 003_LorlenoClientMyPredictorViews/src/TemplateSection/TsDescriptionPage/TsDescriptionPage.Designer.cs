namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage
{
    partial class TsDescriptionPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSourceTemplate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl_Category;
        private DevExpress.XtraEditors.LabelControl labelControl_Unit;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Desc;
        private DevExpress.XtraEditors.TextEdit textEdit_Category;
        private DevExpress.XtraEditors.TextEdit textEdit_Unit;
        private Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer.SimulationViewer simulationViewer;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Desc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Category = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Unit = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Desc = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_Category = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Unit = new DevExpress.XtraEditors.TextEdit();
            this.simulationViewer = new Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer.SimulationViewer();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTemplate)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSourceTemplate
            // 
            this.bindingSourceTemplate.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage.ITsDescriptionPageDS);
            // 
            // labels
            // 
            this.labelControl_Name.Text = "Template Name:";
            this.labelControl_Desc.Text = "Description:";
            this.labelControl_Category.Text = "Asset Category:";
            this.labelControl_Unit.Text = "Network Measure Unit:";
            // 
            // editors
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceTemplate, "Name", true));
            this.textEdit_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Name.Name = "textEdit_Name";
            this.memoEdit_Desc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceTemplate, "Description", true));
            this.memoEdit_Desc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Desc.Name = "memoEdit_Desc";
            this.textEdit_Category.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceTemplate, "AssetCategory", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textEdit_Category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Category.Name = "textEdit_Category";
            this.textEdit_Category.ReadOnly = true;
            this.textEdit_Unit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceTemplate, "NetworkMeasureUnit", true));
            this.textEdit_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_Unit.Name = "textEdit_Unit";
            // 
            // simulationViewer
            // 
            this.simulationViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simulationViewer.Name = "simulationViewer";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 5;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelControl_Name, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Name, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Desc, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.memoEdit_Desc, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Category, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Category, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Unit, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Unit, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.simulationViewer, 0, 4);
            this.tableLayoutPanel.SetColumnSpan(this.simulationViewer, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // TsDescriptionPage
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "TsDescriptionPage";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTemplate)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
