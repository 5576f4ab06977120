namespace Lorleno.Common.Component.Sections
{
    partial class WizardUserControl
    {
        private System.ComponentModel.IContainer components;

        protected DevExpress.XtraWizard.WizardControl wizardControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Name = "wizardControl1";
            // 
            // WizardUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.wizardControl1);
            this.Name = "WizardUserControl";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
