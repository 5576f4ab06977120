namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup
{
    partial class AdvancedSetupPage
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_LoF;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CoF;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_RiskRating;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Backlog;
        private LoFSetup.LoFSetupControl loFSetupControl;
        private CoFMatrix.CoFSetupAndMatrixControl coFSetupAndMatrixControl;
        private RiskRating.RiskRatingControl riskRatingControl;
        private BacklogAllocationPage.BacklogAllocationPage backlogAllocationPage;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_LoF = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_CoF = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_RiskRating = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Backlog = new DevExpress.XtraTab.XtraTabPage();
            this.loFSetupControl = new LoFSetup.LoFSetupControl();
            this.coFSetupAndMatrixControl = new CoFMatrix.CoFSetupAndMatrixControl();
            this.riskRatingControl = new RiskRating.RiskRatingControl();
            this.backlogAllocationPage = new BacklogAllocationPage.BacklogAllocationPage();
            this.SuspendLayout();
            // 
            // tab pages
            // 
            this.xtraTabPage_LoF.Text = "Likelihood of Failure";
            this.xtraTabPage_LoF.Controls.Add(this.loFSetupControl);
            this.xtraTabPage_CoF.Text = "Consequence of Failure and Risk Matrix";
            this.xtraTabPage_CoF.Controls.Add(this.coFSetupAndMatrixControl);
            this.xtraTabPage_RiskRating.Text = "Risk Rating";
            this.xtraTabPage_RiskRating.Controls.Add(this.riskRatingControl);
            this.xtraTabPage_Backlog.Text = "Backlog Allocation";
            this.xtraTabPage_Backlog.Controls.Add(this.backlogAllocationPage);
            this.loFSetupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coFSetupAndMatrixControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.riskRatingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backlogAllocationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_LoF,
            this.xtraTabPage_CoF,
            this.xtraTabPage_RiskRating,
            this.xtraTabPage_Backlog});
            // 
            // AdvancedSetupPage
            // 
            this.Controls.Add(this.xtraTabControl);
            this.Name = "AdvancedSetupPage";
            this.Size = new System.Drawing.Size(900, 500);
            this.ResumeLayout(false);
        }
    }
}
