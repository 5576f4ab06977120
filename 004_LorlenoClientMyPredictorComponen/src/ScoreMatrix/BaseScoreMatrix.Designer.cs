namespace Lorleno.Client.MyPredictor.Component.ScoreMatrix
{
    partial class BaseScoreMatrix
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.BindingSource markBindingSource;
        protected DevExpress.XtraGrid.GridControl gridControl;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        protected DevExpress.XtraGrid.Columns.GridColumn colName;
        protected DevExpress.XtraGrid.Columns.GridColumn colScore0;
        protected DevExpress.XtraGrid.Columns.GridColumn colScore1;
        protected DevExpress.XtraGrid.Columns.GridColumn colScore2;
        protected DevExpress.XtraGrid.Columns.GridColumn colScore3;
        protected DevExpress.XtraGrid.Columns.GridColumn colScore4;
        protected DevExpress.XtraGrid.Columns.GridColumn colScore5;
        protected DevExpress.XtraGrid.Columns.GridColumn colEndOfLife;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.markBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndOfLife = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.markBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // markBindingSource
            // 
            this.markBindingSource.DataSource = typeof(Lorleno.Client.MyPredictor.Component.ScoreMatrix.IScoreMatrixRecord);
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.markBindingSource;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colName, this.colScore0, this.colScore1, this.colScore2, this.colScore3, this.colScore4, this.colScore5, this.colEndOfLife });
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colScore0.Caption = "State 0";
            this.colScore0.FieldName = "Score0";
            this.colScore0.Name = "colScore0";
            this.colScore0.ColumnEdit = this.repositoryItemTextEdit;
            this.colScore0.Visible = true;
            this.colScore0.VisibleIndex = 1;
            this.colScore1.Caption = "State 1";
            this.colScore1.FieldName = "Score1";
            this.colScore1.Name = "colScore1";
            this.colScore1.ColumnEdit = this.repositoryItemTextEdit;
            this.colScore1.Visible = true;
            this.colScore1.VisibleIndex = 2;
            this.colScore2.Caption = "State 2";
            this.colScore2.FieldName = "Score2";
            this.colScore2.Name = "colScore2";
            this.colScore2.ColumnEdit = this.repositoryItemTextEdit;
            this.colScore2.Visible = true;
            this.colScore2.VisibleIndex = 3;
            this.colScore3.Caption = "State 3";
            this.colScore3.FieldName = "Score3";
            this.colScore3.Name = "colScore3";
            this.colScore3.ColumnEdit = this.repositoryItemTextEdit;
            this.colScore3.Visible = true;
            this.colScore3.VisibleIndex = 4;
            this.colScore4.Caption = "State 4";
            this.colScore4.FieldName = "Score4";
            this.colScore4.Name = "colScore4";
            this.colScore4.ColumnEdit = this.repositoryItemTextEdit;
            this.colScore4.Visible = true;
            this.colScore4.VisibleIndex = 5;
            this.colScore5.Caption = "State 5";
            this.colScore5.FieldName = "Score5";
            this.colScore5.Name = "colScore5";
            this.colScore5.ColumnEdit = this.repositoryItemTextEdit;
            this.colScore5.Visible = true;
            this.colScore5.VisibleIndex = 6;
            this.colEndOfLife.Caption = "State EoL";
            this.colEndOfLife.FieldName = "EndOfLife";
            this.colEndOfLife.Name = "colEndOfLife";
            this.colEndOfLife.ColumnEdit = this.repositoryItemTextEdit;
            this.colEndOfLife.Visible = true;
            this.colEndOfLife.VisibleIndex = 7;
            // 
            // BaseScoreMatrix
            // 
            this.Controls.Add(this.gridControl);
            this.Name = "BaseScoreMatrix";
            this.Size = new System.Drawing.Size(700, 250);
            ((System.ComponentModel.ISupportInitialize)(this.markBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
