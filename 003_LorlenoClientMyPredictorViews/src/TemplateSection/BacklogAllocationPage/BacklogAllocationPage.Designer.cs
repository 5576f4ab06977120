namespace Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage
{
    partial class BacklogAllocationPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource allocationBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControl_Threshold;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Threshold;
        private DevExpress.XtraGrid.GridControl gridControl_Allocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Allocation;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.allocationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_Threshold = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Threshold = new DevExpress.XtraEditors.SpinEdit();
            this.gridControl_Allocation = new DevExpress.XtraGrid.GridControl();
            this.gridView_Allocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.allocationBindingSource)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // allocationBindingSource
            // 
            this.allocationBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage.ScoreVariationGridRecord);
            // 
            // threshold
            // 
            this.labelControl_Threshold.Text = "Backlog Threshold:";
            this.spinEdit_Threshold.DecimalPlaces = 0;
            this.spinEdit_Threshold.Maximum = 6;
            this.spinEdit_Threshold.Name = "spinEdit_Threshold";
            this.spinEdit_Threshold.ValueChanged += new System.EventHandler(this.spinEdit_Threshold_ValueChanged);
            // 
            // gridControl_Allocation
            // 
            this.gridControl_Allocation.DataSource = this.allocationBindingSource;
            this.gridControl_Allocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Allocation.MainView = this.gridView_Allocation;
            this.gridControl_Allocation.Name = "gridControl_Allocation";
            this.gridView_Allocation.GridControl = this.gridControl_Allocation;
            this.gridView_Allocation.Name = "gridView_Allocation";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.labelControl_Threshold, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.spinEdit_Threshold, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl_Allocation, 0, 1);
            this.tableLayoutPanel.SetColumnSpan(this.gridControl_Allocation, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // BacklogAllocationPage
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "BacklogAllocationPage";
            this.Size = new System.Drawing.Size(690, 300);
            ((System.ComponentModel.ISupportInitialize)(this.allocationBindingSource)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
