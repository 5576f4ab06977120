namespace Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix
{
    partial class CoFSetupAndMatrixControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource matrixBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private CoFSetupControl cofSetupControl;
        private DevExpress.XtraGrid.GridControl gridControl_Matrix;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Matrix;
        private DevExpress.XtraGrid.Columns.GridColumn colLoF;
        private DevExpress.XtraGrid.Columns.GridColumn colCoF;
        private DevExpress.XtraGrid.Columns.GridColumn colRiskScore;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.matrixBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.cofSetupControl = new CoFSetupControl();
            this.gridControl_Matrix = new DevExpress.XtraGrid.GridControl();
            this.gridView_Matrix = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRiskScore = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.matrixBindingSource)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // matrixBindingSource
            // 
            this.matrixBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup.CoFMatrix.RiskMatrixRecord);
            // 
            // cofSetupControl
            // 
            this.cofSetupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cofSetupControl.Name = "cofSetupControl";
            // 
            // gridControl_Matrix
            // 
            this.gridControl_Matrix.DataSource = this.matrixBindingSource;
            this.gridControl_Matrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Matrix.MainView = this.gridView_Matrix;
            this.gridControl_Matrix.Name = "gridControl_Matrix";
            this.gridView_Matrix.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoF,
            this.colCoF,
            this.colRiskScore});
            this.gridView_Matrix.GridControl = this.gridControl_Matrix;
            this.gridView_Matrix.Name = "gridView_Matrix";
            this.gridView_Matrix.OptionsBehavior.Editable = false;
            this.colLoF.Caption = "LoF";
            this.colLoF.FieldName = "LoF";
            this.colLoF.Name = "colLoF";
            this.colLoF.VisibleIndex = 0;
            this.colCoF.Caption = "CoF";
            this.colCoF.FieldName = "CoF";
            this.colCoF.Name = "colCoF";
            this.colCoF.VisibleIndex = 1;
            this.colRiskScore.Caption = "Risk Score";
            this.colRiskScore.FieldName = "RiskScore";
            this.colRiskScore.Name = "colRiskScore";
            this.colRiskScore.VisibleIndex = 2;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.Controls.Add(this.cofSetupControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.gridControl_Matrix, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // CoFSetupAndMatrixControl
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "CoFSetupAndMatrixControl";
            this.Size = new System.Drawing.Size(800, 360);
            ((System.ComponentModel.ISupportInitialize)(this.matrixBindingSource)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
