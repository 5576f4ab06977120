namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    partial class ScoreVariationGridView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_scoreVariation = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scoreNACol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.score0Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.score1Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.score2Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.score3Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.score4Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.score5Col = new DevExpress.XtraGrid.Columns.GridColumn();
            this.scoreEOLCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_scoreVariation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(741, 235);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource_scoreVariation;
            this.gridControl1.Location = new System.Drawing.Point(12, 37);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(717, 186);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ToolTipController = this.toolTipController1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NameCol,
            this.scoreNACol,
            this.score0Col,
            this.score1Col,
            this.score2Col,
            this.score3Col,
            this.score4Col,
            this.score5Col,
            this.scoreEOLCol});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.ColumnPanelRowHeight = 40;
            // 
            // NameCol
            // 
            this.NameCol.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.NameCol.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.NameCol.AppearanceCell.Options.UseBackColor = true;
            this.NameCol.AppearanceCell.Options.UseForeColor = true;
            this.NameCol.Caption = "Name";
            this.NameCol.FieldName = "Name";
            this.NameCol.Name = "NameCol";
            this.NameCol.OptionsColumn.AllowEdit = false;
            this.NameCol.OptionsColumn.ReadOnly = true;
            this.NameCol.Visible = true;
            this.NameCol.VisibleIndex = 0;
            this.NameCol.Width = 183;
            // 
            // scoreNACol
            // 
            this.scoreNACol.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.scoreNACol.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.scoreNACol.Caption = "N/A";
            this.scoreNACol.DisplayFormat.FormatString = "n2";
            this.scoreNACol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.scoreNACol.FieldName = "ScoreNAVariation";
            this.scoreNACol.Name = "scoreNACol";
            this.scoreNACol.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.scoreNACol.Visible = true;
            this.scoreNACol.VisibleIndex = 1;
            this.scoreNACol.Width = 60;
            // 
            // score0Col
            // 
            this.score0Col.Caption = "State 0";
            this.score0Col.DisplayFormat.FormatString = "n2";
            this.score0Col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.score0Col.FieldName = "Score0Variation";
            this.score0Col.Name = "score0Col";
            this.score0Col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.score0Col.Visible = true;
            this.score0Col.VisibleIndex = 2;
            this.score0Col.Width = 65;
            // 
            // score1Col
            // 
            this.score1Col.Caption = "State 1";
            this.score1Col.DisplayFormat.FormatString = "n2";
            this.score1Col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.score1Col.FieldName = "Score1Variation";
            this.score1Col.Name = "score1Col";
            this.score1Col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.score1Col.Visible = true;
            this.score1Col.VisibleIndex = 3;
            this.score1Col.Width = 65;
            // 
            // score2Col
            // 
            this.score2Col.Caption = "State 2";
            this.score2Col.DisplayFormat.FormatString = "n2";
            this.score2Col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.score2Col.FieldName = "Score2Variation";
            this.score2Col.Name = "score2Col";
            this.score2Col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.score2Col.Visible = true;
            this.score2Col.VisibleIndex = 4;
            this.score2Col.Width = 65;
            // 
            // score3Col
            // 
            this.score3Col.Caption = "State 3";
            this.score3Col.DisplayFormat.FormatString = "n2";
            this.score3Col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.score3Col.FieldName = "Score3Variation";
            this.score3Col.Name = "score3Col";
            this.score3Col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.score3Col.Visible = true;
            this.score3Col.VisibleIndex = 5;
            this.score3Col.Width = 65;
            // 
            // score4Col
            // 
            this.score4Col.Caption = "State 4";
            this.score4Col.DisplayFormat.FormatString = "n2";
            this.score4Col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.score4Col.FieldName = "Score4Variation";
            this.score4Col.Name = "score4Col";
            this.score4Col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.score4Col.Visible = true;
            this.score4Col.VisibleIndex = 6;
            this.score4Col.Width = 65;
            // 
            // score5Col
            // 
            this.score5Col.Caption = "State 5";
            this.score5Col.DisplayFormat.FormatString = "n2";
            this.score5Col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.score5Col.FieldName = "Score5Variation";
            this.score5Col.Name = "score5Col";
            this.score5Col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.score5Col.Visible = true;
            this.score5Col.VisibleIndex = 7;
            this.score5Col.Width = 66;
            // 
            // scoreEOLCol
            // 
            this.scoreEOLCol.Caption = "End of Life";
            this.scoreEOLCol.DisplayFormat.FormatString = "n2";
            this.scoreEOLCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.scoreEOLCol.FieldName = "ScoreEOLVariation";
            this.scoreEOLCol.Name = "scoreEOLCol";
            this.scoreEOLCol.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.scoreEOLCol.Visible = true;
            this.scoreEOLCol.VisibleIndex = 8;
            this.scoreEOLCol.Width = 65;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(741, 235);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(141)))), ((int)(((byte)(168)))));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.CustomizationFormText = "variations :";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(721, 215);
            this.layoutControlItem1.Text = "Variations (%):";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(177, 25);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // ScoreVariationGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ScoreVariationGridView";
            this.Size = new System.Drawing.Size(741, 235);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_scoreVariation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn NameCol;
        private DevExpress.XtraGrid.Columns.GridColumn score0Col;
        private DevExpress.XtraGrid.Columns.GridColumn score1Col;
        private DevExpress.XtraGrid.Columns.GridColumn score2Col;
        private DevExpress.XtraGrid.Columns.GridColumn score3Col;
        private DevExpress.XtraGrid.Columns.GridColumn score4Col;
        private DevExpress.XtraGrid.Columns.GridColumn score5Col;
        private DevExpress.XtraGrid.Columns.GridColumn scoreEOLCol;
        private DevExpress.XtraGrid.Columns.GridColumn scoreNACol;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.BindingSource bindingSource_scoreVariation;
    }
}
