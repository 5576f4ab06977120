namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource
{
    partial class TreatmentCriteriaReviewDataSource
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControlPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEditOverwrite = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPreview
            // 
            this.gridControlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPreview.MainView = this.gridViewPreview;
            this.gridControlPreview.Name = "gridControlPreview";
            this.gridControlPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPreview});
            // 
            // gridViewPreview
            // 
            this.gridViewPreview.GridControl = this.gridControlPreview;
            this.gridViewPreview.Name = "gridViewPreview";
            this.gridViewPreview.OptionsView.ShowGroupPanel = false;
            // 
            // checkEditOverwrite
            // 
            this.checkEditOverwrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkEditOverwrite.Name = "checkEditOverwrite";
            this.checkEditOverwrite.Properties.Caption = "Overwrite existing values";
            this.checkEditOverwrite.CheckedChanged += new System.EventHandler(this.checkEditOverwrite_CheckedChanged);
            // 
            // TreatmentCriteriaReviewDataSource
            // 
            this.Controls.Add(this.gridControlPreview);
            this.Controls.Add(this.checkEditOverwrite);
            this.Name = "TreatmentCriteriaReviewDataSource";
            this.Size = new System.Drawing.Size(760, 480);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPreview)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlPreview;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPreview;
        private DevExpress.XtraEditors.CheckEdit checkEditOverwrite;
    }
}
