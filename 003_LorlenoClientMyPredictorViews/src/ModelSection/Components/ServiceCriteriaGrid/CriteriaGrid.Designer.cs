using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid
{
    partial class CriteriaGrid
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject appearanceCheckAll = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceUncheckAll = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel0 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel10 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel20 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel30 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel40 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel50 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel60 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel70 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel80 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel90 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel100 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.markBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.BaseGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colScore1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScore5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScoreNa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScoreEoF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Check = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlCriteria = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSpRange = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.AdvNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdvLowerCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.AdvUpperCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpRangeCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRangeTrackBarSpRange = new DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar();
            this.xtraTabPageDM = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlDM = new Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.CustomRangeControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dmTabLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCriteria)).BeginInit();
            this.xtraTabControlCriteria.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            this.xtraTabPageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSpRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBarSpRange)).BeginInit();
            this.xtraTabPageDM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.markBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl1.Name = "Service State";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(670, 337);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ToolTipController = this.toolTipController;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // markBindingSource
            // 
            this.markBindingSource.DataSource = typeof(ICriteriaGridRecord);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colScore0,
            this.colScore1,
            this.colScore2,
            this.colScore3,
            this.colScore4,
            this.colScore5,
            this.colScoreNa,
            this.colScoreEoF,
            this.gridColumn_Check});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // colName
            // 
            this.colName.Caption = "Service Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 170;
            // 
            // colScore0
            // 
            this.colScore0.AppearanceHeader.Options.UseTextOptions = true;
            this.colScore0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScore0.Caption = "State 0";
            this.colScore0.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScore0.FieldName = "Score0";
            this.colScore0.Name = "colScore0";
            this.colScore0.Visible = true;
            this.colScore0.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = TriggerState.Active;
            this.repositoryItemCheckEdit1.ValueGrayed = TriggerState.Intermediate;
            this.repositoryItemCheckEdit1.ValueUnchecked = TriggerState.Inactive;
            // 
            // colScore1
            // 
            this.colScore1.AppearanceHeader.Options.UseTextOptions = true;
            this.colScore1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colScore1.Caption = "State 1";
            this.colScore1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScore1.FieldName = "Score1";
            this.colScore1.Name = "colScore1";
            this.colScore1.Visible = true;
            this.colScore1.VisibleIndex = 3;
            // 
            // colScore2
            // 
            this.colScore2.Caption = "State 2";
            this.colScore2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScore2.FieldName = "Score2";
            this.colScore2.Name = "colScore2";
            this.colScore2.Visible = true;
            this.colScore2.VisibleIndex = 4;
            // 
            // colScore3
            // 
            this.colScore3.Caption = "State 3";
            this.colScore3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScore3.FieldName = "Score3";
            this.colScore3.Name = "colScore3";
            this.colScore3.Visible = true;
            this.colScore3.VisibleIndex = 5;
            // 
            // colScore4
            // 
            this.colScore4.Caption = "State 4";
            this.colScore4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScore4.FieldName = "Score4";
            this.colScore4.Name = "colScore4";
            this.colScore4.Visible = true;
            this.colScore4.VisibleIndex = 6;
            // 
            // colScore5
            // 
            this.colScore5.Caption = "State 5";
            this.colScore5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScore5.FieldName = "Score5";
            this.colScore5.Name = "colScore5";
            this.colScore5.Visible = true;
            this.colScore5.VisibleIndex = 7;
            // 
            // colScoreNa
            // 
            this.colScoreNa.Caption = "N/A";
            this.colScoreNa.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScoreNa.FieldName = "ScoreNa";
            this.colScoreNa.Name = "colScoreNa";
            this.colScoreNa.Visible = true;
            this.colScoreNa.VisibleIndex = 1;
            this.colScoreNa.Width = 65;
            // 
            // colScoreEoF
            // 
            this.colScoreEoF.Caption = "End of Life";
            this.colScoreEoF.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colScoreEoF.FieldName = "ScoreEoF";
            this.colScoreEoF.Name = "colScoreEoF";
            this.colScoreEoF.Visible = true;
            this.colScoreEoF.VisibleIndex = 8;
            // 
            // gridColumn_Check
            // 
            this.gridColumn_Check.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn_Check.Name = "gridColumn_Check";
            this.gridColumn_Check.OptionsColumn.FixedWidth = true;
            this.gridColumn_Check.Visible = true;
            this.gridColumn_Check.VisibleIndex = 11;
            this.gridColumn_Check.Width = 42;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceCheckAll, "Check all cells", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceUncheckAll, "Uncheck all cells", null, null, false)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControlCriteria);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1071, 273, 449, 634);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(700, 400);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControlCriteria
            // 
            this.xtraTabControlCriteria.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControlCriteria.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControlCriteria.Name = "xtraTabControlCriteria";
            this.xtraTabControlCriteria.Padding = new System.Windows.Forms.Padding(9);
            this.xtraTabControlCriteria.SelectedTabPage = this.xtraTabPageBasic;
            this.xtraTabControlCriteria.Size = new System.Drawing.Size(676, 376);
            this.xtraTabControlCriteria.TabIndex = 4;
            this.xtraTabControlCriteria.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasic,
            this.xtraTabPageAdvanced,
            this.xtraTabPageDM});
            // 
            // xtraTabPageBasic
            // 
            this.xtraTabPageBasic.Controls.Add(this.gridControl1);
            this.xtraTabPageBasic.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.checkSquareIcon24;
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            this.xtraTabPageBasic.Size = new System.Drawing.Size(670, 337);
            this.xtraTabPageBasic.Text = "Service State";
            // 
            // xtraTabPageAdvanced
            // 
            this.xtraTabPageAdvanced.Controls.Add(this.gridControlSpRange);
            this.xtraTabPageAdvanced.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.rangeIcon20;
            this.xtraTabPageAdvanced.Name = "xtraTabPageAdvanced";
            this.xtraTabPageAdvanced.PageVisible = false;
            this.xtraTabPageAdvanced.Size = new System.Drawing.Size(670, 337);
            this.xtraTabPageAdvanced.Text = "Native Rating";
            // 
            // gridControlSpRange
            // 
            this.gridControlSpRange.DataSource = this.markBindingSource;
            this.gridControlSpRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSpRange.Location = new System.Drawing.Point(0, 0);
            this.gridControlSpRange.MainView = this.gridView2;
            this.gridControlSpRange.Name = "gridControlSpRange";
            this.gridControlSpRange.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRangeTrackBarSpRange,
            this.repositoryItemSpinEdit1});
            this.gridControlSpRange.Size = new System.Drawing.Size(670, 337);
            this.gridControlSpRange.TabIndex = 0;
            this.gridControlSpRange.ToolTipController = this.toolTipController;
            this.gridControlSpRange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.AdvNameCol,
            this.AdvLowerCol,
            this.AdvUpperCol,
            this.SpRangeCol});
            this.gridView2.GridControl = this.gridControlSpRange;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView2.RowHeight = 30;
            this.gridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            // 
            // AdvNameCol
            // 
            this.AdvNameCol.Caption = "Service Name";
            this.AdvNameCol.FieldName = "Name";
            this.AdvNameCol.Name = "AdvNameCol";
            this.AdvNameCol.OptionsColumn.ReadOnly = true;
            this.AdvNameCol.Visible = true;
            this.AdvNameCol.VisibleIndex = 0;
            this.AdvNameCol.Width = 146;
            // 
            // AdvLowerCol
            // 
            this.AdvLowerCol.Caption = "Min (%)";
            this.AdvLowerCol.ColumnEdit = this.repositoryItemSpinEdit1;
            this.AdvLowerCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AdvLowerCol.FieldName = "NativeMin";
            this.AdvLowerCol.Name = "AdvLowerCol";
            this.AdvLowerCol.Visible = true;
            this.AdvLowerCol.VisibleIndex = 1;
            this.AdvLowerCol.Width = 48;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "n0";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit1_EditValueChanged);
            // 
            // AdvUpperCol
            // 
            this.AdvUpperCol.Caption = "Max (%)";
            this.AdvUpperCol.ColumnEdit = this.repositoryItemSpinEdit1;
            this.AdvUpperCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AdvUpperCol.FieldName = "NativeMax";
            this.AdvUpperCol.Name = "AdvUpperCol";
            this.AdvUpperCol.Visible = true;
            this.AdvUpperCol.VisibleIndex = 2;
            this.AdvUpperCol.Width = 53;
            // 
            // SpRangeCol
            // 
            this.SpRangeCol.Caption = "Native Rating Range (%)";
            this.SpRangeCol.ColumnEdit = this.repositoryItemRangeTrackBarSpRange;
            this.SpRangeCol.FieldName = "SpRange";
            this.SpRangeCol.Name = "SpRangeCol";
            this.SpRangeCol.Visible = true;
            this.SpRangeCol.VisibleIndex = 3;
            this.SpRangeCol.Width = 406;
            // 
            // repositoryItemRangeTrackBarSpRange
            // 
            this.repositoryItemRangeTrackBarSpRange.LabelAppearance.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemRangeTrackBarSpRange.LabelAppearance.ForeColor = System.Drawing.Color.SlateGray;
            this.repositoryItemRangeTrackBarSpRange.LabelAppearance.Options.UseFont = true;
            this.repositoryItemRangeTrackBarSpRange.LabelAppearance.Options.UseForeColor = true;
            this.repositoryItemRangeTrackBarSpRange.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemRangeTrackBarSpRange.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemRangeTrackBarSpRange.LabelAppearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            trackBarLabel0.Label = "0";
            trackBarLabel10.Label = "10";
            trackBarLabel10.Value = 10;
            trackBarLabel20.Label = "20";
            trackBarLabel20.Value = 20;
            trackBarLabel30.Label = "30";
            trackBarLabel30.Value = 30;
            trackBarLabel40.Label = "40";
            trackBarLabel40.Value = 40;
            trackBarLabel50.Label = "50";
            trackBarLabel50.Value = 50;
            trackBarLabel60.Label = "60";
            trackBarLabel60.Value = 60;
            trackBarLabel70.Label = "70";
            trackBarLabel70.Value = 70;
            trackBarLabel80.Label = "80";
            trackBarLabel80.Value = 80;
            trackBarLabel90.Label = "90";
            trackBarLabel90.Value = 90;
            trackBarLabel100.Label = "100";
            trackBarLabel100.Value = 100;
            this.repositoryItemRangeTrackBarSpRange.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel0,
            trackBarLabel10,
            trackBarLabel20,
            trackBarLabel30,
            trackBarLabel40,
            trackBarLabel50,
            trackBarLabel60,
            trackBarLabel70,
            trackBarLabel80,
            trackBarLabel90,
            trackBarLabel100});
            this.repositoryItemRangeTrackBarSpRange.LookAndFeel.SkinName = "Office 2010 Silver";
            this.repositoryItemRangeTrackBarSpRange.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemRangeTrackBarSpRange.Maximum = 100;
            this.repositoryItemRangeTrackBarSpRange.Name = "repositoryItemRangeTrackBarSpRange";
            this.repositoryItemRangeTrackBarSpRange.ShowLabels = true;
            this.repositoryItemRangeTrackBarSpRange.ShowValueToolTip = true;
            this.repositoryItemRangeTrackBarSpRange.TickFrequency = 10;
            this.repositoryItemRangeTrackBarSpRange.TickStyle = System.Windows.Forms.TickStyle.None;
            this.repositoryItemRangeTrackBarSpRange.MouseUp += new System.Windows.Forms.MouseEventHandler(this.repositoryItemRangeTrackBarSpRange_MouseUp);
            // 
            // xtraTabPageDM
            // 
            this.xtraTabPageDM.Controls.Add(this.layoutControlDM);
            this.xtraTabPageDM.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.rangeIcon20;
            this.xtraTabPageDM.Name = "xtraTabPageDM";
            this.xtraTabPageDM.Size = new System.Drawing.Size(670, 337);
            this.xtraTabPageDM.Text = "Native Scale";
            this.xtraTabPageDM.AutoScroll = true;
            this.xtraTabPageDM.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // layoutControlDM
            // 
            this.layoutControlDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDM.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDM.Name = "layoutControlDM";
            this.layoutControlDM.Root = this.layoutControlGroup2;
            this.layoutControlDM.Size = new System.Drawing.Size(670, 337);
            this.layoutControlDM.TabIndex = 0;
            this.layoutControlDM.Text = "layoutControl2";
            this.layoutControlDM.BackColor = System.Drawing.Color.White;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(670, 337);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(700, 400);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControlCriteria;
            this.layoutControlItem1.CustomizationFormText = "Grid view";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(680, 380);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // dmTabLabel
            // 
            this.dmTabLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.dmTabLabel.AutoSize = true;
            this.dmTabLabel.Padding = new System.Windows.Forms.Padding(4, 25, 4, 4);
            this.dmTabLabel.ForeColor = System.Drawing.Color.Black;
            this.dmTabLabel.Parent = this.layoutControlDM;
            // 
            // CriteriaGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CriteriaGrid";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCriteria)).EndInit();
            this.xtraTabControlCriteria.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            this.xtraTabPageAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSpRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBarSpRange)).EndInit();
            this.xtraTabPageDM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.BaseGridView gridView1;
        private System.Windows.Forms.BindingSource markBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colScore0;
        private DevExpress.XtraGrid.Columns.GridColumn colScore1;
        private DevExpress.XtraGrid.Columns.GridColumn colScore2;
        private DevExpress.XtraGrid.Columns.GridColumn colScore3;
        private DevExpress.XtraGrid.Columns.GridColumn colScore4;
        private DevExpress.XtraGrid.Columns.GridColumn colScore5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Columns.GridColumn colScoreNa;
        private DevExpress.XtraGrid.Columns.GridColumn colScoreEoF;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Check;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCriteria;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBasic;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAdvanced;
        private DevExpress.XtraGrid.GridControl gridControlSpRange;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn AdvNameCol;
        private DevExpress.XtraGrid.Columns.GridColumn AdvLowerCol;
        private DevExpress.XtraGrid.Columns.GridColumn AdvUpperCol;
        private DevExpress.XtraGrid.Columns.GridColumn SpRangeCol;
        private DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar repositoryItemRangeTrackBarSpRange;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDM;
        private Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.CustomRangeControlGroup layoutControlDM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.Label dmTabLabel;
    }
}
