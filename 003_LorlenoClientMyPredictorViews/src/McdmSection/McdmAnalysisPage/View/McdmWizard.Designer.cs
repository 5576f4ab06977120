namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    partial class McdmWizard
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "McdmWizard";
        }
    }
}
