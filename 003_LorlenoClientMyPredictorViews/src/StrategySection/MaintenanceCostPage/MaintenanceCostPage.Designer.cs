namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage
{
    partial class MaintenanceCostPage
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraCharts.ChartControl chartControl_Cost;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chartControl_Cost = new DevExpress.XtraCharts.ChartControl();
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
            // MaintenanceCostPage
            // 
            this.Controls.Add(this.chartControl_Cost);
            this.Name = "MaintenanceCostPage";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_Cost)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
