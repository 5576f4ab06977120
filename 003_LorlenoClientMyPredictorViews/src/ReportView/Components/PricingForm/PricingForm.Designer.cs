namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.PricingForm
{
    partial class PricingForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InternalFunding;
        private DevExpress.XtraEditors.LabelControl labelControl_InternalFunding;
        private DevExpress.XtraEditors.SpinEdit spinEdit_InternalFundingPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl_InternalFundingPeriod;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ExternalLoan;
        private DevExpress.XtraEditors.LabelControl labelControl_ExternalLoan;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ExternalLoanTerm;
        private DevExpress.XtraEditors.LabelControl labelControl_ExternalLoanTerm;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AnnualOperation;
        private DevExpress.XtraEditors.LabelControl labelControl_AnnualOperation;
        private DevExpress.XtraEditors.SpinEdit spinEdit_TotalProperties;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalProperties;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalCost;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalCostValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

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
            this.spinEdit_InternalFunding = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_InternalFunding = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_InternalFundingPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_InternalFundingPeriod = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ExternalLoan = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ExternalLoan = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_ExternalLoanTerm = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_ExternalLoanTerm = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_AnnualOperation = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_AnnualOperation = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_TotalProperties = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_TotalProperties = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TotalCost = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_TotalCostValue = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // spinEdit_InternalFunding
            // 
            this.spinEdit_InternalFunding.DecimalPlaces = 2;
            this.spinEdit_InternalFunding.Maximum = new decimal(1000000000);
            this.spinEdit_InternalFunding.Name = "spinEdit_InternalFunding";
            this.spinEdit_InternalFunding.ValueChanged += new System.EventHandler(this.spinEdit_ValueChanged);
            // 
            // labelControl_InternalFunding
            // 
            this.labelControl_InternalFunding.AutoSize = true;
            this.labelControl_InternalFunding.Name = "labelControl_InternalFunding";
            this.labelControl_InternalFunding.Text = "Internal funding:";
            // 
            // spinEdit_InternalFundingPeriod
            // 
            this.spinEdit_InternalFundingPeriod.DecimalPlaces = 0;
            this.spinEdit_InternalFundingPeriod.Maximum = new decimal(1000000000);
            this.spinEdit_InternalFundingPeriod.Name = "spinEdit_InternalFundingPeriod";
            this.spinEdit_InternalFundingPeriod.ValueChanged += new System.EventHandler(this.spinEdit_ValueChanged);
            // 
            // labelControl_InternalFundingPeriod
            // 
            this.labelControl_InternalFundingPeriod.AutoSize = true;
            this.labelControl_InternalFundingPeriod.Name = "labelControl_InternalFundingPeriod";
            this.labelControl_InternalFundingPeriod.Text = "Internal funding period (years):";
            // 
            // spinEdit_ExternalLoan
            // 
            this.spinEdit_ExternalLoan.DecimalPlaces = 2;
            this.spinEdit_ExternalLoan.Maximum = new decimal(1000000000);
            this.spinEdit_ExternalLoan.Name = "spinEdit_ExternalLoan";
            this.spinEdit_ExternalLoan.ValueChanged += new System.EventHandler(this.spinEdit_ValueChanged);
            // 
            // labelControl_ExternalLoan
            // 
            this.labelControl_ExternalLoan.AutoSize = true;
            this.labelControl_ExternalLoan.Name = "labelControl_ExternalLoan";
            this.labelControl_ExternalLoan.Text = "External loan:";
            // 
            // spinEdit_ExternalLoanTerm
            // 
            this.spinEdit_ExternalLoanTerm.DecimalPlaces = 0;
            this.spinEdit_ExternalLoanTerm.Maximum = new decimal(1000000000);
            this.spinEdit_ExternalLoanTerm.Name = "spinEdit_ExternalLoanTerm";
            this.spinEdit_ExternalLoanTerm.ValueChanged += new System.EventHandler(this.spinEdit_ValueChanged);
            // 
            // labelControl_ExternalLoanTerm
            // 
            this.labelControl_ExternalLoanTerm.AutoSize = true;
            this.labelControl_ExternalLoanTerm.Name = "labelControl_ExternalLoanTerm";
            this.labelControl_ExternalLoanTerm.Text = "External loan term (years):";
            // 
            // spinEdit_AnnualOperation
            // 
            this.spinEdit_AnnualOperation.DecimalPlaces = 2;
            this.spinEdit_AnnualOperation.Maximum = new decimal(1000000000);
            this.spinEdit_AnnualOperation.Name = "spinEdit_AnnualOperation";
            this.spinEdit_AnnualOperation.ValueChanged += new System.EventHandler(this.spinEdit_ValueChanged);
            // 
            // labelControl_AnnualOperation
            // 
            this.labelControl_AnnualOperation.AutoSize = true;
            this.labelControl_AnnualOperation.Name = "labelControl_AnnualOperation";
            this.labelControl_AnnualOperation.Text = "Annual operation cost:";
            // 
            // spinEdit_TotalProperties
            // 
            this.spinEdit_TotalProperties.DecimalPlaces = 0;
            this.spinEdit_TotalProperties.Maximum = new decimal(1000000000);
            this.spinEdit_TotalProperties.Name = "spinEdit_TotalProperties";
            this.spinEdit_TotalProperties.ValueChanged += new System.EventHandler(this.spinEdit_ValueChanged);
            // 
            // labelControl_TotalProperties
            // 
            this.labelControl_TotalProperties.AutoSize = true;
            this.labelControl_TotalProperties.Name = "labelControl_TotalProperties";
            this.labelControl_TotalProperties.Text = "Total properties:";
            // 
            // labelControl_TotalCost
            // 
            this.labelControl_TotalCost.AutoSize = true;
            this.labelControl_TotalCost.Name = "labelControl_TotalCost";
            this.labelControl_TotalCost.Text = "Total cost:";
            // 
            // labelControl_TotalCostValue
            // 
            this.labelControl_TotalCostValue.AutoSize = true;
            this.labelControl_TotalCostValue.Name = "labelControl_TotalCostValue";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 7;
            this.tableLayoutPanel.Controls.Add(this.labelControl_InternalFunding, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_InternalFunding, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControl_InternalFundingPeriod, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_InternalFundingPeriod, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl_ExternalLoan, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_ExternalLoan, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControl_ExternalLoanTerm, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_ExternalLoanTerm, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelControl_AnnualOperation, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_AnnualOperation, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControl_TotalProperties, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_TotalProperties, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelControl_TotalCost, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.labelControl_TotalCostValue, 1, 6);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // PricingForm
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "PricingForm";
            this.Size = new System.Drawing.Size(340, 240);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
