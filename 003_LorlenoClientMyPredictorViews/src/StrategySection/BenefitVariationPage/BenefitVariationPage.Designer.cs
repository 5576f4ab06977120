namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    partial class BenefitVariationPage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageTreatment = new DevExpress.XtraTab.XtraTabPage();
            this.treatmentYearVariationGrid = new Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.TreatmentYearVariationGrid();
            this.xtraTabPageTreatmentFilter = new DevExpress.XtraTab.XtraTabPage();
            this.scoreVariationGridView = new Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage.ScoreVariationGridView();
            this.xtraTabPageRisk = new DevExpress.XtraTab.XtraTabPage();
            this.riskBenefitVariationControl = new Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.RiskBenefitVariation.RiskBenefitVariationControl();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTreatment,
            this.xtraTabPageTreatmentFilter,
            this.xtraTabPageRisk});
            // 
            // xtraTabPageTreatment
            // 
            this.xtraTabPageTreatment.Controls.Add(this.treatmentYearVariationGrid);
            this.xtraTabPageTreatment.Name = "xtraTabPageTreatment";
            this.xtraTabPageTreatment.Text = "Treatment";
            // 
            // treatmentYearVariationGrid
            // 
            this.treatmentYearVariationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treatmentYearVariationGrid.Name = "treatmentYearVariationGrid";
            // 
            // xtraTabPageTreatmentFilter
            // 
            this.xtraTabPageTreatmentFilter.Controls.Add(this.scoreVariationGridView);
            this.xtraTabPageTreatmentFilter.Name = "xtraTabPageTreatmentFilter";
            this.xtraTabPageTreatmentFilter.Text = "Treatment Filter";
            // 
            // scoreVariationGridView
            // 
            this.scoreVariationGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scoreVariationGridView.Name = "scoreVariationGridView";
            // 
            // xtraTabPageRisk
            // 
            this.xtraTabPageRisk.Controls.Add(this.riskBenefitVariationControl);
            this.xtraTabPageRisk.Name = "xtraTabPageRisk";
            this.xtraTabPageRisk.Text = "Risk";
            // 
            // riskBenefitVariationControl
            // 
            this.riskBenefitVariationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.riskBenefitVariationControl.Name = "riskBenefitVariationControl";
            // 
            // BenefitVariationPage
            // 
            this.Controls.Add(this.xtraTabControl);
            this.Name = "BenefitVariationPage";
            this.Size = new System.Drawing.Size(700, 500);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTreatment;
        private TreatmentYearVariationGrid treatmentYearVariationGrid;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTreatmentFilter;
        private Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage.ScoreVariationGridView scoreVariationGridView;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRisk;
        private Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.RiskBenefitVariation.RiskBenefitVariationControl riskBenefitVariationControl;
    }
}
