namespace Lorleno.Client.MyPredictor.Component.ServiceBindingGrid
{
    partial class ServiceBindingGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScoreNA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblScore = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScore
            // 
            this.lblScore.Location = new System.Drawing.Point(12, 6);
            this.lblScore.Name = "lblScore";
            this.lblScore.Text = "Raw values scaled to each score:";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(12, 24);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(476, 164);
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colScoreNA,
            this.colScore0,
            this.colScore1,
            this.colScore2,
            this.colScore3,
            this.colScore4,
            this.colScore5,
            this.colScore6});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridControl.SelectionChanged += new System.EventHandler(this.gridControl_SelectionChanged);
            this.gridView.OptionsBehavior.Editable = true;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colScoreNA
            // 
            this.colScoreNA.Caption = "N/A";
            this.colScoreNA.FieldName = "ScoreNA";
            this.colScoreNA.Name = "colScoreNA";
            this.colScoreNA.Visible = true;
            this.colScoreNA.VisibleIndex = 1;
            // 
            // colScore0
            // 
            this.colScore0.Caption = "0";
            this.colScore0.FieldName = "Score0";
            this.colScore0.Name = "colScore0";
            this.colScore0.Visible = true;
            this.colScore0.VisibleIndex = 2;
            // 
            // colScore1
            // 
            this.colScore1.Caption = "1";
            this.colScore1.FieldName = "Score1";
            this.colScore1.Name = "colScore1";
            this.colScore1.Visible = true;
            this.colScore1.VisibleIndex = 3;
            // 
            // colScore2
            // 
            this.colScore2.Caption = "2";
            this.colScore2.FieldName = "Score2";
            this.colScore2.Name = "colScore2";
            this.colScore2.Visible = true;
            this.colScore2.VisibleIndex = 4;
            // 
            // colScore3
            // 
            this.colScore3.Caption = "3";
            this.colScore3.FieldName = "Score3";
            this.colScore3.Name = "colScore3";
            this.colScore3.Visible = true;
            this.colScore3.VisibleIndex = 5;
            // 
            // colScore4
            // 
            this.colScore4.Caption = "4";
            this.colScore4.FieldName = "Score4";
            this.colScore4.Name = "colScore4";
            this.colScore4.Visible = true;
            this.colScore4.VisibleIndex = 6;
            // 
            // colScore5
            // 
            this.colScore5.Caption = "5";
            this.colScore5.FieldName = "Score5";
            this.colScore5.Name = "colScore5";
            this.colScore5.Visible = true;
            this.colScore5.VisibleIndex = 7;
            // 
            // colScore6
            // 
            this.colScore6.Caption = "6";
            this.colScore6.FieldName = "Score6";
            this.colScore6.Name = "colScore6";
            this.colScore6.Visible = true;
            this.colScore6.VisibleIndex = 8;
            // 
            // ServiceBindingGrid
            // 
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.gridControl);
            this.Name = "ServiceBindingGrid";
            this.Size = new System.Drawing.Size(500, 200);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colScoreNA;
        private DevExpress.XtraGrid.Columns.GridColumn colScore0;
        private DevExpress.XtraGrid.Columns.GridColumn colScore1;
        private DevExpress.XtraGrid.Columns.GridColumn colScore2;
        private DevExpress.XtraGrid.Columns.GridColumn colScore3;
        private DevExpress.XtraGrid.Columns.GridColumn colScore4;
        private DevExpress.XtraGrid.Columns.GridColumn colScore5;
        private DevExpress.XtraGrid.Columns.GridColumn colScore6;
        private DevExpress.XtraEditors.LabelControl lblScore;
    }
}
