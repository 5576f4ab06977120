namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    partial class TreatmentForceRule
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TreatmentForceRule
            // 
            this.Name = "TreatmentForceRule";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
