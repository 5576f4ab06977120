namespace Lorleno.Client.MyPredictor.Views.SimulationSection
{
    partial class EditSimulation
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Size = new System.Drawing.Size(680, 600);
            // 
            // EditSimulation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "EditSimulation";
            this.Size = new System.Drawing.Size(680, 600);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
