namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage
{
    partial class UserCostPage
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraCharts.ChartControl chartControl_Cost;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSimulate;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chartControl_Cost = new DevExpress.XtraCharts.ChartControl();
            this.simpleButtonSimulate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Cost)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl_Cost
            // 
            this.chartControl_Cost.SeriesDataMember = "Series";
            this.chartControl_Cost.SeriesTemplate.ArgumentDataMember = "Argument";
            this.chartControl_Cost.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Value" });
            this.chartControl_Cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_Cost.Name = "chartControl_Cost";
            // 
            // simpleButtonSimulate
            // 
            this.simpleButtonSimulate.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonSimulate.Name = "simpleButtonSimulate";
            this.simpleButtonSimulate.Text = "Simulate User";
            this.simpleButtonSimulate.Click += new System.EventHandler(this.simpleButtonSimulate_Click);
            // 
            // UserCostPage
            // 
            this.Controls.Add(this.chartControl_Cost);
            this.Controls.Add(this.simpleButtonSimulate);
            this.Name = "UserCostPage";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Cost)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
