namespace Lorleno.Common.Component.Sections.Validation
{
    partial class ValidateControl
    {
        private System.ComponentModel.IContainer components;

        protected Cysalix.Controls.Validation.ErrorManager.ErrorManager errorManager;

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
            this.components = new System.ComponentModel.Container();
            this.errorManager = new Cysalix.Controls.Validation.ErrorManager.ErrorManager(this.components);
            this.SuspendLayout();
            // 
            // errorManager
            // 
            this.errorManager.ParentContainer = this;
            // 
            // ValidateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "ValidateControl";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
