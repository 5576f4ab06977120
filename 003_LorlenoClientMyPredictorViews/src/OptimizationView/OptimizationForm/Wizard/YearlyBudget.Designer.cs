namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    partial class YearlyBudget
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.staticTextEditTotal = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.simpleButtonVB = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMB = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFD = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFDI = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_YearlyBudget = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_YearlyBudget = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_YearlyBudget = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentBudget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaximumBudget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupEdit = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_FillDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_FillDownInflation = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemTextEdit_Cost = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_YearlyBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_YearlyBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_YearlyBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FillDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FillDownInflation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Cost)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.staticTextEditTotal);
            this.layoutControl1.Controls.Add(this.simpleButtonVB);
            this.layoutControl1.Controls.Add(this.simpleButtonMB);
            this.layoutControl1.Controls.Add(this.simpleButtonFD);
            this.layoutControl1.Controls.Add(this.simpleButtonFDI);
            this.layoutControl1.Controls.Add(this.gridControl_YearlyBudget);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(526, 267, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(686, 478);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // staticTextEditTotal
            // 
            this.staticTextEditTotal.EditValue = "";
            this.staticTextEditTotal.Location = new System.Drawing.Point(74, 3);
            this.staticTextEditTotal.Name = "staticTextEditTotal";
            this.staticTextEditTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEditTotal.Properties.ReadOnly = true;
            this.staticTextEditTotal.Size = new System.Drawing.Size(129, 18);
            this.staticTextEditTotal.StyleController = this.layoutControl1;
            this.staticTextEditTotal.TabIndex = 9;
            // 
            // simpleButtonVB
            // 
            this.simpleButtonVB.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnCheck;
            this.simpleButtonVB.Location = new System.Drawing.Point(256, 3);
            this.simpleButtonVB.Name = "simpleButtonVB";
            this.simpleButtonVB.Size = new System.Drawing.Size(96, 22);
            this.simpleButtonVB.StyleController = this.layoutControl1;
            this.simpleButtonVB.TabIndex = 11;
            this.simpleButtonVB.Text = "Budget Check";
            this.simpleButtonVB.Click += new System.EventHandler(this.simpleButtonVB_Click);
            // 
            // simpleButtonMB
            // 
            this.simpleButtonMB.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnUp;
            this.simpleButtonMB.Location = new System.Drawing.Point(356, 3);
            this.simpleButtonMB.Name = "simpleButtonMB";
            this.simpleButtonMB.Size = new System.Drawing.Size(107, 22);
            this.simpleButtonMB.StyleController = this.layoutControl1;
            this.simpleButtonMB.TabIndex = 10;
            this.simpleButtonMB.Text = "Maximum Bound";
            this.simpleButtonMB.Click += new System.EventHandler(this.simpleButtonMB_Click);
            // 
            // simpleButtonFD
            // 
            this.simpleButtonFD.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButtonFD.Location = new System.Drawing.Point(467, 3);
            this.simpleButtonFD.Name = "simpleButtonFD";
            this.simpleButtonFD.Size = new System.Drawing.Size(72, 22);
            this.simpleButtonFD.StyleController = this.layoutControl1;
            this.simpleButtonFD.TabIndex = 9;
            this.simpleButtonFD.Text = "Fill Down";
            this.simpleButtonFD.Click += new System.EventHandler(this.simpleButtonFD_Click);
            // 
            // simpleButtonFDI
            // 
            this.simpleButtonFDI.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit2;
            this.simpleButtonFDI.Location = new System.Drawing.Point(543, 3);
            this.simpleButtonFDI.Name = "simpleButtonFDI";
            this.simpleButtonFDI.Size = new System.Drawing.Size(138, 22);
            this.simpleButtonFDI.StyleController = this.layoutControl1;
            this.simpleButtonFDI.TabIndex = 8;
            this.simpleButtonFDI.Text = "Fill all with Inflation";
            this.simpleButtonFDI.Click += new System.EventHandler(this.simpleButtonFDI_Click);
            // 
            // gridControl_YearlyBudget
            // 
            this.gridControl_YearlyBudget.DataSource = this.bindingSource_YearlyBudget;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_YearlyBudget.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_YearlyBudget.Location = new System.Drawing.Point(0, 39);
            this.gridControl_YearlyBudget.MainView = this.gridView_YearlyBudget;
            this.gridControl_YearlyBudget.Name = "gridControl_YearlyBudget";
            this.gridControl_YearlyBudget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_Cost});
            this.gridControl_YearlyBudget.Size = new System.Drawing.Size(686, 439);
            this.gridControl_YearlyBudget.TabIndex = 7;
            this.gridControl_YearlyBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_YearlyBudget});
            // 
            // bindingSource_YearlyBudget
            // 
            this.bindingSource_YearlyBudget.DataSource = typeof(IDesiredService);
            // 
            // gridView_YearlyBudget
            // 
            this.gridView_YearlyBudget.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYear,
            this.colCurrentBudget,
            this.colMaximumBudget});
            this.gridView_YearlyBudget.GridControl = this.gridControl_YearlyBudget;
            this.gridView_YearlyBudget.Name = "gridView_YearlyBudget";
            this.gridView_YearlyBudget.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_YearlyBudget.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colYear, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView_YearlyBudget.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_YearlyBudget_CellValueChanged);
            this.gridView_YearlyBudget.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView_YearlyBudget_ValidatingEditor);
            this.gridView_YearlyBudget.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_YearlyBudget.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_YearlyBudget_PopupMenuShowing);
            // 
            // colYear
            // 
            this.colYear.Caption = "Year";
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.AllowEdit = false;
            this.colYear.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colYear.OptionsColumn.ReadOnly = true;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 0;
            this.colYear.Width = 197;
            // 
            // colCurrentBudget
            // 
            this.colCurrentBudget.Name = "colCurrentBudget";
            // 
            // colMaximumBudget
            // 
            this.colMaximumBudget.Caption = "Maximum Budget";
            this.colMaximumBudget.ColumnEdit = this.repositoryItemTextEdit_Cost;
            this.colMaximumBudget.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaximumBudget.FieldName = "MaximumBudget";
            this.colMaximumBudget.Name = "colMaximumBudget";
            this.colMaximumBudget.Visible = true;
            this.colMaximumBudget.VisibleIndex = 1;
            this.colMaximumBudget.Width = 337;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroupEdit});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(686, 478);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_YearlyBudget;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(686, 439);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupEdit
            // 
            this.layoutControlGroupEdit.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroupEdit.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem_FillDown,
            this.layoutControlItem_FillDownInflation});
            this.layoutControlGroupEdit.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEdit.Name = "layoutControlGroupEdit";
            this.layoutControlGroupEdit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 9);
            this.layoutControlGroupEdit.Size = new System.Drawing.Size(686, 39);
            this.layoutControlGroupEdit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 2, 0, 2);
            this.layoutControlGroupEdit.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.staticTextEditTotal;
            this.layoutControlItem7.CustomizationFormText = "Total Budget :";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem7.Text = "Total Budget :";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(68, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(204, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(49, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButtonVB;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(253, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonMB;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(353, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(111, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_FillDown
            // 
            this.layoutControlItem_FillDown.Control = this.simpleButtonFD;
            this.layoutControlItem_FillDown.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_FillDown.Location = new System.Drawing.Point(464, 0);
            this.layoutControlItem_FillDown.Name = "layoutControlItem_FillDown";
            this.layoutControlItem_FillDown.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem_FillDown.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FillDown.TextVisible = false;
            // 
            // layoutControlItem_FillDownInflation
            // 
            this.layoutControlItem_FillDownInflation.Control = this.simpleButtonFDI;
            this.layoutControlItem_FillDownInflation.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_FillDownInflation.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem_FillDownInflation.Name = "layoutControlItem_FillDownInflation";
            this.layoutControlItem_FillDownInflation.Size = new System.Drawing.Size(142, 26);
            this.layoutControlItem_FillDownInflation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FillDownInflation.TextVisible = false;
            // 
            // repositoryItemTextEdit_Cost
            // 
            this.repositoryItemTextEdit_Cost.AutoHeight = false;
            this.repositoryItemTextEdit_Cost.Name = "repositoryItemTextEdit_Cost";
            // 
            // YearlyBudget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "YearlyBudget";
            this.Size = new System.Drawing.Size(686, 478);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_YearlyBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_YearlyBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_YearlyBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FillDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FillDownInflation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Cost)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl_YearlyBudget;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_YearlyBudget;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentBudget;
        private DevExpress.XtraGrid.Columns.GridColumn colMaximumBudget;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource bindingSource_YearlyBudget;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFDI;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FillDownInflation;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVB;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMB;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FillDown;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEditTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Cost;
    }
}
