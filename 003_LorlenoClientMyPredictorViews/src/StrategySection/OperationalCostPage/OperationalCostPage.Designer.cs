namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage
{
    partial class OperationalCostPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSourceCost;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraCharts.ChartControl chartControl_Cost;
        private DevExpress.XtraCharts.Series seriesCost;
        private DevExpress.XtraEditors.LabelControl label_LaborCost;
        private DevExpress.XtraEditors.SpinEdit spinEdit_LaborCost;
        private DevExpress.XtraEditors.LabelControl label_ServiceCost;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ServiceCost;
        private DevExpress.XtraEditors.LabelControl label_InsuranceCost;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InsuranceCost;
        private DevExpress.XtraEditors.LabelControl label_RentMortgageCost;
        private DevExpress.XtraEditors.SpinEdit spinEdit_RentMortgageCost;
        private DevExpress.XtraEditors.LabelControl label_PlantEquipmentCost;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PlantEquipmentCost;
        private DevExpress.XtraEditors.LabelControl label_OtherCost;
        private DevExpress.XtraEditors.SpinEdit spinEdit_OtherCost;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceCost = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.chartControl_Cost = new DevExpress.XtraCharts.ChartControl();
            this.seriesCost = new DevExpress.XtraCharts.Series("Operational Cost", DevExpress.XtraCharts.ViewType.Pie);
            this.label_LaborCost = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_LaborCost = new DevExpress.XtraEditors.SpinEdit();
            this.label_ServiceCost = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ServiceCost = new DevExpress.XtraEditors.SpinEdit();
            this.label_InsuranceCost = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_InsuranceCost = new DevExpress.XtraEditors.SpinEdit();
            this.label_RentMortgageCost = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_RentMortgageCost = new DevExpress.XtraEditors.SpinEdit();
            this.label_PlantEquipmentCost = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_PlantEquipmentCost = new DevExpress.XtraEditors.SpinEdit();
            this.label_OtherCost = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_OtherCost = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Cost)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSourceCost
            // 
            this.bindingSourceCost.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage.IOperationalCostRecord);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel.RowCount = 6;
            this.label_LaborCost.Text = "Labour Cost:";
            this.spinEdit_LaborCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCost, "LaborCost", true));
            this.spinEdit_LaborCost.Maximum = 1000000000000M;
            this.spinEdit_LaborCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.label_LaborCost, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_LaborCost, 1, 0);
            this.label_ServiceCost.Text = "Service Cost:";
            this.spinEdit_ServiceCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCost, "ServiceCost", true));
            this.spinEdit_ServiceCost.Maximum = 1000000000000M;
            this.spinEdit_ServiceCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.label_ServiceCost, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_ServiceCost, 1, 1);
            this.label_InsuranceCost.Text = "Insurance Cost:";
            this.spinEdit_InsuranceCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCost, "InsuranceCost", true));
            this.spinEdit_InsuranceCost.Maximum = 1000000000000M;
            this.spinEdit_InsuranceCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.label_InsuranceCost, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_InsuranceCost, 1, 2);
            this.label_RentMortgageCost.Text = "Rent / Mortgage Cost:";
            this.spinEdit_RentMortgageCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCost, "RentMortgageCost", true));
            this.spinEdit_RentMortgageCost.Maximum = 1000000000000M;
            this.spinEdit_RentMortgageCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.label_RentMortgageCost, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_RentMortgageCost, 1, 3);
            this.label_PlantEquipmentCost.Text = "Plant / Equipment Cost:";
            this.spinEdit_PlantEquipmentCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCost, "PlantEquipmentCost", true));
            this.spinEdit_PlantEquipmentCost.Maximum = 1000000000000M;
            this.spinEdit_PlantEquipmentCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.label_PlantEquipmentCost, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_PlantEquipmentCost, 1, 4);
            this.label_OtherCost.Text = "Other Cost:";
            this.spinEdit_OtherCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCost, "OtherCost", true));
            this.spinEdit_OtherCost.Maximum = 1000000000000M;
            this.spinEdit_OtherCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.label_OtherCost, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_OtherCost, 1, 5);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Height = 176;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // chartControl_Cost
            // 
            this.seriesCost.ArgumentDataMember = "Argument";
            this.seriesCost.ValueDataMembers.AddRange(new string[] { "Value" });
            this.chartControl_Cost.Series.Add(this.seriesCost);
            this.chartControl_Cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_Cost.Name = "chartControl_Cost";
            // 
            // OperationalCostPage
            // 
            this.Controls.Add(this.chartControl_Cost);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "OperationalCostPage";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Cost)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
