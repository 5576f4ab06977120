namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    partial class LifeCyclePage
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
            if (disposing)
            {
                if (this.lifeCycleChartControl1 != null)
                {
                    this.lifeCycleChartControl1.ClearCustomDrawCrosshair(this.OnCustomDrawCrosshair);
                    this.lifeCycleChartControl1.ClearCustomDrawSeriesPoint(this.OnCustomDrawSeriesPoint);
                }

                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lifeCycleChartControl1 = new LifeCycleChartControl();
            this.gridControl_ProfileSetting = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_LifeCycleRecords = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.BaseGridView();
            this.colRootServiceModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToolTipInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedDegradationProfile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colDegradationStrategy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditDegradationStrategy = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRUL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonResfresh = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.navigatorPanel_Chart = new Lorleno.Common.Component.UIControls.NavigatorPanel();
            this.navigatorPanel_Variation = new Lorleno.Common.Component.UIControls.NavigatorPanel();
            this.gridControl_Variation = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_variation = new System.Windows.Forms.BindingSource(this.components);
            this.gridView_Variations = new Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.BaseGridView();
            this.colVName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVariance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.chartFilter = new Lorleno.Common.Component.UIControls.ChartFilter.ChartFilter();
            this.checkEdit_EoF = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ShowEof = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProfileSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_LifeCycleRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDegradationStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonResfresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Variation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_variation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Variations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EoF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowEof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lifeCycleChartControl1);
            this.layoutControl1.Controls.Add(this.gridControl_ProfileSetting);
            this.layoutControl1.Controls.Add(this.navigatorPanel_Chart);
            this.layoutControl1.Controls.Add(this.navigatorPanel_Variation);
            this.layoutControl1.Controls.Add(this.gridControl_Variation);
            this.layoutControl1.Controls.Add(this.chartFilter);
            this.layoutControl1.Controls.Add(this.checkEdit_EoF);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(880, 426, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lifeCycleChartControl1
            // 
            this.lifeCycleChartControl1.Location = new System.Drawing.Point(438, 106);
            this.lifeCycleChartControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lifeCycleChartControl1.Name = "lifeCycleChartControl1";
            this.lifeCycleChartControl1.Size = new System.Drawing.Size(338, 470);
            this.lifeCycleChartControl1.TabIndex = 14;
            // 
            // gridControl_ProfileSetting
            // 
            this.gridControl_ProfileSetting.DataSource = this.bindingSource_LifeCycleRecords;
            this.gridControl_ProfileSetting.Location = new System.Drawing.Point(24, 46);
            this.gridControl_ProfileSetting.MainView = this.gridView1;
            this.gridControl_ProfileSetting.Name = "gridControl_ProfileSetting";
            this.gridControl_ProfileSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemButtonResfresh,
            this.repositoryItemLookUpEditDegradationStrategy});
            this.gridControl_ProfileSetting.Size = new System.Drawing.Size(381, 222);
            this.gridControl_ProfileSetting.TabIndex = 13;
            this.gridControl_ProfileSetting.ToolTipController = this.toolTipController1;
            this.gridControl_ProfileSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource_LifeCycleRecords
            // 
            this.bindingSource_LifeCycleRecords.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage.LifeCycleRecord);
            this.bindingSource_LifeCycleRecords.CurrentChanged += new System.EventHandler(this.bindingSource_LifeCycleRecords_CurrentChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRootServiceModel,
            this.colToolTipInfo,
            this.colName,
            this.colAssociatedDegradationProfile,
            this.colProfileName,
            this.colDegradationStrategy,
            this.colRUL,
            this.colButton});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(637, 566, 210, 179);
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl_ProfileSetting;
            this.gridView1.Name = "gridView1";
            // 
            // colRootServiceModel
            // 
            this.colRootServiceModel.FieldName = "RootServiceModel";
            this.colRootServiceModel.Name = "colRootServiceModel";
            this.colRootServiceModel.OptionsColumn.ReadOnly = true;
            // 
            // colToolTipInfo
            // 
            this.colToolTipInfo.FieldName = "ToolTipInfo";
            this.colToolTipInfo.Name = "colToolTipInfo";
            this.colToolTipInfo.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 64;
            // 
            // colAssociatedDegradationProfile
            // 
            this.colAssociatedDegradationProfile.FieldName = "AssociatedDegradationProfile";
            this.colAssociatedDegradationProfile.Name = "colAssociatedDegradationProfile";
            this.colAssociatedDegradationProfile.OptionsColumn.ReadOnly = true;
            // 
            // colProfileName
            // 
            this.colProfileName.Caption = "Default Deg Profile";
            this.colProfileName.ColumnEdit = this.repositoryItemComboBox2;
            this.colProfileName.FieldName = "ProfileName";
            this.colProfileName.Name = "colProfileName";
            this.colProfileName.Visible = true;
            this.colProfileName.VisibleIndex = 1;
            this.colProfileName.Width = 111;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox2.EditValueChanged += new System.EventHandler(this.repositoryItemComboBox2_EditValueChanged);
            // 
            // colDegradationStrategy
            // 
            this.colDegradationStrategy.Caption = "Degradation Strategy";
            this.colDegradationStrategy.ColumnEdit = this.repositoryItemLookUpEditDegradationStrategy;
            this.colDegradationStrategy.FieldName = "DegradationStrategy";
            this.colDegradationStrategy.Name = "colDegradationStrategy";
            this.colDegradationStrategy.Visible = true;
            this.colDegradationStrategy.VisibleIndex = 2;
            this.colDegradationStrategy.Width = 123;
            // 
            // repositoryItemLookUpEditDegradationStrategy
            // 
            this.repositoryItemLookUpEditDegradationStrategy.AutoHeight = false;
            this.repositoryItemLookUpEditDegradationStrategy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditDegradationStrategy.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "Key", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.repositoryItemLookUpEditDegradationStrategy.Name = "repositoryItemLookUpEditDegradationStrategy";
            this.repositoryItemLookUpEditDegradationStrategy.NullText = "";
            this.repositoryItemLookUpEditDegradationStrategy.ShowHeader = false;
            this.repositoryItemLookUpEditDegradationStrategy.EditValueChanged += new System.EventHandler(this.RepositoryItemLookUpEditDegradationStrategy_EditValueChanged);
            // 
            // colRUL
            // 
            this.colRUL.Caption = "Default Life";
            this.colRUL.FieldName = "UL";
            this.colRUL.Name = "colRUL";
            this.colRUL.Visible = true;
            this.colRUL.VisibleIndex = 3;
            this.colRUL.Width = 40;
            // 
            // colButton
            // 
            this.colButton.ColumnEdit = this.repositoryItemButtonResfresh;
            this.colButton.Name = "colButton";
            this.colButton.OptionsColumn.FixedWidth = true;
            this.colButton.OptionsFilter.AllowFilter = false;
            this.colButton.Visible = true;
            this.colButton.VisibleIndex = 4;
            this.colButton.Width = 25;
            // 
            // repositoryItemButtonResfresh
            // 
            this.repositoryItemButtonResfresh.AutoHeight = false;
            this.repositoryItemButtonResfresh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Lorleno.Client.MyPredictor.Properties.Resources.btnEdit, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonResfresh.Name = "repositoryItemButtonResfresh";
            this.repositoryItemButtonResfresh.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonResfresh.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonResfresh_ButtonClick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // navigatorPanel_Chart
            // 
            this.navigatorPanel_Chart.Location = new System.Drawing.Point(438, 46);
            this.navigatorPanel_Chart.Name = "navigatorPanel_Chart";
            this.navigatorPanel_Chart.Size = new System.Drawing.Size(338, 24);
            this.navigatorPanel_Chart.TabIndex = 11;
            // 
            // navigatorPanel_Variation
            // 
            this.navigatorPanel_Variation.Location = new System.Drawing.Point(24, 323);
            this.navigatorPanel_Variation.Name = "navigatorPanel_Variation";
            this.navigatorPanel_Variation.Size = new System.Drawing.Size(381, 24);
            this.navigatorPanel_Variation.TabIndex = 9;
            // 
            // gridControl_Variation
            // 
            this.gridControl_Variation.DataSource = this.bindingSource_variation;
            this.gridControl_Variation.Location = new System.Drawing.Point(24, 351);
            this.gridControl_Variation.MainView = this.gridView_Variations;
            this.gridControl_Variation.Name = "gridControl_Variation";
            this.gridControl_Variation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl_Variation.Size = new System.Drawing.Size(381, 225);
            this.gridControl_Variation.TabIndex = 3;
            this.gridControl_Variation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Variations});
            // 
            // bindingSource_variation
            // 
            this.bindingSource_variation.DataSource = typeof(Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.TreatmentVariationRecord);
            // 
            // gridView_Variations
            // 
            this.gridView_Variations.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVName,
            this.colVariance});
            this.gridView_Variations.GridControl = this.gridControl_Variation;
            this.gridView_Variations.Name = "gridView_Variations";
            // 
            // colVName
            // 
            this.colVName.Caption = "Variation Name";
            this.colVName.FieldName = "Name";
            this.colVName.Name = "colVName";
            this.colVName.OptionsColumn.ReadOnly = true;
            this.colVName.Visible = true;
            this.colVName.VisibleIndex = 0;
            this.colVName.Width = 112;
            // 
            // colVariance
            // 
            this.colVariance.Caption = "Variance";
            this.colVariance.ColumnEdit = this.repositoryItemTextEdit1;
            this.colVariance.FieldName = "Variance";
            this.colVariance.Name = "colVariance";
            this.colVariance.Visible = true;
            this.colVariance.VisibleIndex = 1;
            this.colVariance.Width = 97;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // chartFilter
            // 
            this.chartFilter.Location = new System.Drawing.Point(438, 74);
            this.chartFilter.Name = "chartFilter";
            this.chartFilter.SeriesName = "Series";
            this.chartFilter.Size = new System.Drawing.Size(222, 28);
            this.chartFilter.TabIndex = 10;
            this.chartFilter.Type = Lorleno.Common.Component.UIControls.ChartFilter.ChartFilter.FilterType.Series;
            // 
            // checkEdit_EoF
            // 
            this.checkEdit_EoF.EditValue = true;
            this.checkEdit_EoF.Location = new System.Drawing.Point(664, 78);
            this.checkEdit_EoF.Name = "checkEdit_EoF";
            this.checkEdit_EoF.Properties.Caption = "Show End of Life";
            this.checkEdit_EoF.Size = new System.Drawing.Size(112, 20);
            this.checkEdit_EoF.StyleController = this.layoutControl1;
            this.checkEdit_EoF.TabIndex = 9;
            this.checkEdit_EoF.CheckedChanged += new System.EventHandler(this.checkEdit_EoF_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Life Cycles";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(409, 272);
            this.layoutControlGroup2.Text = "Life Cycles";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_ProfileSetting;
            this.layoutControlItem1.CustomizationFormText = "Life Cycle Grid";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(385, 226);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Life Cycle Chart";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem_ShowEof,
            this.layoutControlItem6,
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(414, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(366, 580);
            this.layoutControlGroup4.Text = "Life Cycle Chart";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chartFilter;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(226, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem_ShowEof
            // 
            this.layoutControlItem_ShowEof.Control = this.checkEdit_EoF;
            this.layoutControlItem_ShowEof.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem_ShowEof.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_ShowEof.FillControlToClientArea = false;
            this.layoutControlItem_ShowEof.Location = new System.Drawing.Point(226, 28);
            this.layoutControlItem_ShowEof.MaxSize = new System.Drawing.Size(116, 32);
            this.layoutControlItem_ShowEof.MinSize = new System.Drawing.Size(116, 32);
            this.layoutControlItem_ShowEof.Name = "layoutControlItem_ShowEof";
            this.layoutControlItem_ShowEof.Size = new System.Drawing.Size(116, 32);
            this.layoutControlItem_ShowEof.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ShowEof.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowEof.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.navigatorPanel_Chart;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(342, 28);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lifeCycleChartControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(342, 474);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(409, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 580);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 272);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(409, 5);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Life Cycle Variation";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 277);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(409, 303);
            this.layoutControlGroup3.Text = "Life Cycle Variation";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl_Variation;
            this.layoutControlItem3.CustomizationFormText = "Life Cycle Variation";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(385, 229);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.navigatorPanel_Variation;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(1, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(385, 28);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // LifeCyclePage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "LifeCyclePage";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ProfileSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_LifeCycleRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDegradationStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonResfresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Variation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_variation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Variations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EoF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ShowEof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EoF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowEof;
        private Lorleno.Common.Component.UIControls.ChartFilter.ChartFilter chartFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl gridControl_Variation;
        private Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.BaseGridView gridView_Variations;
        private DevExpress.XtraGrid.Columns.GridColumn colVName;
        private DevExpress.XtraGrid.Columns.GridColumn colVariance;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private System.Windows.Forms.BindingSource bindingSource_variation;
        private Lorleno.Common.Component.UIControls.NavigatorPanel navigatorPanel_Variation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Lorleno.Common.Component.UIControls.NavigatorPanel navigatorPanel_Chart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        private DevExpress.XtraGrid.GridControl gridControl_ProfileSetting;
        private Lorleno.Client.MyPredictor.Views.ModelSection.Components.CustomViews.BaseGridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource bindingSource_LifeCycleRecords;
        private DevExpress.XtraGrid.Columns.GridColumn colRootServiceModel;
        private DevExpress.XtraGrid.Columns.GridColumn colToolTipInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedDegradationProfile;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colRUL;
        private DevExpress.XtraGrid.Columns.GridColumn colButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonResfresh;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn colDegradationStrategy;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditDegradationStrategy;
        private LifeCycleChartControl lifeCycleChartControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
    }
}
