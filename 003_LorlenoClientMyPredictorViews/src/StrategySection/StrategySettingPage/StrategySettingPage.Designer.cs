namespace Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage
{
    partial class StrategySettingPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSourceStrategy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Name;
        private DevExpress.XtraEditors.LabelControl labelControl_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl_Years;
        private DevExpress.XtraEditors.LabelControl labelControl_Inflation;
        private DevExpress.XtraEditors.TextEdit textEdit_Name;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Desc;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Years;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Inflation;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceStrategy = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_Name = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Desc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Years = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Inflation = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_Desc = new DevExpress.XtraEditors.MemoEdit();
            this.spinEdit_Years = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_Inflation = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceStrategy)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSourceStrategy
            // 
            this.bindingSourceStrategy.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.IStrategySettingPageDS);
            // 
            // labels
            // 
            this.labelControl_Name.Text = "Strategy Name:";
            this.labelControl_Desc.Text = "Description:";
            this.labelControl_Years.Text = "Analysis Years:";
            this.labelControl_Inflation.Text = "Inflation Rate (%):";
            // 
            // editors
            // 
            this.textEdit_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceStrategy, "Name", true));
            this.textEdit_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Desc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceStrategy, "Description", true));
            this.memoEdit_Desc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spinEdit_Years.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceStrategy, "NumAnalysisYears", true));
            this.spinEdit_Years.DecimalPlaces = 0;
            this.spinEdit_Years.Maximum = 1000;
            this.spinEdit_Inflation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceStrategy, "InflationRate", true));
            this.spinEdit_Inflation.Minimum = -100;
            this.spinEdit_Inflation.Maximum = 100;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.Controls.Add(this.labelControl_Name, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit_Name, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Desc, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.memoEdit_Desc, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Years, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_Years, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_Inflation, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_Inflation, 1, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // StrategySettingPage
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "StrategySettingPage";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceStrategy)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
