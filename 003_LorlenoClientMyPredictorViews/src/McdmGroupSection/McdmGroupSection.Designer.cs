namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection
{
    partial class McdmGroupSection
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "McdmGroupSection";
            this.Size = new System.Drawing.Size(700, 400);
            this.ResumeLayout(false);
        }
    }
}
