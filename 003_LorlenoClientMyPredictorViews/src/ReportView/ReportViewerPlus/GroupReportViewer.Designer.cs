namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    partial class GroupReportViewer
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupReportViewer));
            this.simulationRecordBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imageComboBoxEdit_ReportType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollection_ReportType = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditSampleRun = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Simulation = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUniqueName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSimulationName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSimulationOrder = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsChecked = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit_Select = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit_surplus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colIsValid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection_Valid = new DevExpress.Utils.ImageCollection(this.components);
            this.colAnalysisYear = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSurplusRollover = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDataName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colModelName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStrategyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.imageCollection_Grid = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.simpleButton_Report = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ViewReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ComoboBox = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ClearCache = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.simulationRecordBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit_ReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_ReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSampleRun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Simulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_surplus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Valid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ViewReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ComoboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ClearCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // simulationRecordBindingSource
            // 
            this.simulationRecordBindingSource.DataSource = typeof(GroupRecordDisplay);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(82, 7);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(612, 20);
            this.comboBoxEdit1.TabIndex = 6;
            // 
            // imageComboBoxEdit_ReportType
            // 
            this.imageComboBoxEdit_ReportType.Location = new System.Drawing.Point(580, 14);
            this.imageComboBoxEdit_ReportType.Name = "imageComboBoxEdit_ReportType";
            this.imageComboBoxEdit_ReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit_ReportType.Properties.LargeImages = this.imageCollection_ReportType;
            this.imageComboBoxEdit_ReportType.Size = new System.Drawing.Size(266, 20);
            this.imageComboBoxEdit_ReportType.StyleController = this.layoutControl1;
            this.imageComboBoxEdit_ReportType.TabIndex = 15;
            this.imageComboBoxEdit_ReportType.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEdit_ReportType_SelectedIndexChanged);
            // 
            // imageCollection_ReportType
            // 
            this.imageCollection_ReportType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_ReportType.ImageStream")));
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEditSampleRun);
            this.layoutControl1.Controls.Add(this.simpleButton_Clear);
            this.layoutControl1.Controls.Add(this.gridControl_Simulation);
            this.layoutControl1.Controls.Add(this.imageComboBoxEdit_ReportType);
            this.layoutControl1.Controls.Add(this.simpleButton_Report);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(950, 600);
            this.layoutControl1.TabIndex = 10;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // checkEditSampleRun
            // 
            this.checkEditSampleRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditSampleRun.EditValue = true;
            this.checkEditSampleRun.Location = new System.Drawing.Point(860, 14);
            this.checkEditSampleRun.Name = "checkEditSampleRun";
            this.checkEditSampleRun.Properties.Caption = "Sample Run";
            this.checkEditSampleRun.Properties.ValueChecked = 1;
            this.checkEditSampleRun.Properties.ValueGrayed = 0;
            this.checkEditSampleRun.Properties.ValueUnchecked = 0;
            this.checkEditSampleRun.Size = new System.Drawing.Size(78, 19);
            this.checkEditSampleRun.StyleController = this.layoutControl1;
            this.checkEditSampleRun.TabIndex = 17;
            // 
            // simpleButton_Clear
            // 
            this.simpleButton_Clear.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btn_closeAll;
            this.simpleButton_Clear.Location = new System.Drawing.Point(379, 12);
            this.simpleButton_Clear.Name = "simpleButton_Clear";
            this.simpleButton_Clear.Size = new System.Drawing.Size(96, 24);
            this.simpleButton_Clear.StyleController = this.layoutControl1;
            this.simpleButton_Clear.TabIndex = 16;
            this.simpleButton_Clear.Text = "Clear Cache";
            this.simpleButton_Clear.Click += new System.EventHandler(this.simpleButton_Clear_Click);
            // 
            // gridControl_Simulation
            // 
            this.gridControl_Simulation.DataSource = this.simulationRecordBindingSource;
            this.gridControl_Simulation.Location = new System.Drawing.Point(12, 40);
            this.gridControl_Simulation.MainView = this.bandedGridView1;
            this.gridControl_Simulation.Name = "gridControl_Simulation";
            this.gridControl_Simulation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Select,
            this.repositoryItemImageComboBox1,
            this.repositoryItemCheckEdit_surplus});
            this.gridControl_Simulation.Size = new System.Drawing.Size(926, 548);
            this.gridControl_Simulation.TabIndex = 7;
            this.gridControl_Simulation.ToolTipController = this.toolTipController;
            this.gridControl_Simulation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDataName,
            this.colModelName,
            this.colStrategyName,
            this.colSimulationName,
            this.colIsChecked,
            this.colSimulationOrder,
            this.colAnalysisYear,
            this.colUniqueName,
            this.colIsValid,
            this.colSurplusRollover});
            this.bandedGridView1.GridControl = this.gridControl_Simulation;
            this.bandedGridView1.Images = this.imageCollection_Grid;
            this.bandedGridView1.Name = "bandedGridView1";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "General";
            this.gridBand1.Columns.Add(this.colUniqueName);
            this.gridBand1.Columns.Add(this.colSimulationName);
            this.gridBand1.Columns.Add(this.colSimulationOrder);
            this.gridBand1.Columns.Add(this.colIsChecked);
            this.gridBand1.Columns.Add(this.colIsValid);
            this.gridBand1.Columns.Add(this.colAnalysisYear);
            this.gridBand1.Columns.Add(this.colSurplusRollover);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 419;
            // 
            // colUniqueName
            // 
            this.colUniqueName.Caption = "Template";
            this.colUniqueName.FieldName = "UniqueName";
            this.colUniqueName.Name = "colUniqueName";
            this.colUniqueName.Width = 83;
            // 
            // colSimulationName
            // 
            this.colSimulationName.Caption = "Simulation";
            this.colSimulationName.FieldName = "SimulationName";
            this.colSimulationName.Name = "colSimulationName";
            this.colSimulationName.Visible = true;
            this.colSimulationName.Width = 245;
            // 
            // colSimulationOrder
            // 
            this.colSimulationOrder.Caption = "Simulation Order";
            this.colSimulationOrder.FieldName = "SimulationOrder";
            this.colSimulationOrder.Name = "colSimulationOrder";
            this.colSimulationOrder.OptionsColumn.FixedWidth = true;
            this.colSimulationOrder.OptionsColumn.ShowCaption = false;
            this.colSimulationOrder.Visible = true;
            this.colSimulationOrder.Width = 25;
            // 
            // colIsChecked
            // 
            this.colIsChecked.Caption = " Is Checked";
            this.colIsChecked.ColumnEdit = this.repositoryItemCheckEdit_Select;
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.FixedWidth = true;
            this.colIsChecked.OptionsColumn.ShowCaption = false;
            this.colIsChecked.Visible = true;
            this.colIsChecked.Width = 25;
            // 
            // repositoryItemCheckEdit_Select
            // 
            this.repositoryItemCheckEdit_Select.AutoHeight = false;
            this.repositoryItemCheckEdit_Select.Name = "repositoryItemCheckEdit_Select";
            // 
            // colIsValid
            // 
            this.colIsValid.Caption = "State";
            this.colIsValid.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colIsValid.FieldName = "IsCached";
            this.colIsValid.Name = "colIsValid";
            this.colIsValid.OptionsColumn.FixedWidth = true;
            this.colIsValid.OptionsColumn.ShowCaption = false;
            this.colIsValid.Visible = true;
            this.colIsValid.Width = 25;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cached", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NonCached", false, 1)});
            this.repositoryItemImageComboBox1.LargeImages = this.imageCollection_Valid;
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // imageCollection_Valid
            // 
            this.imageCollection_Valid.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_Valid.ImageStream")));
            // 
            // colAnalysisYear
            // 
            this.colAnalysisYear.AppearanceCell.Options.UseTextOptions = true;
            this.colAnalysisYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnalysisYear.Caption = "Year";
            this.colAnalysisYear.FieldName = "AnalysisYear";
            this.colAnalysisYear.Name = "colAnalysisYear";
            this.colAnalysisYear.OptionsColumn.FixedWidth = true;
            this.colAnalysisYear.Visible = true;
            this.colAnalysisYear.Width = 49;
            // 
            // colSurplusRollover
            // 
            this.colSurplusRollover.ColumnEdit = this.repositoryItemCheckEdit_surplus;
            this.colSurplusRollover.Caption = "SCO";
            this.colSurplusRollover.FieldName = "SurplusRollover";
            this.colSurplusRollover.Name = "colSurplusRollover";
            this.colSurplusRollover.Visible = true;
            this.colSurplusRollover.Width = 50;
            this.colSurplusRollover.OptionsColumn.FixedWidth = true;
            // 
            // repositoryItemCheckEdit_surplus
            // 
            this.repositoryItemCheckEdit_surplus.AutoHeight = false;
            this.repositoryItemCheckEdit_surplus.Name = "repositoryItemCheckEdit_surplus";
            this.repositoryItemCheckEdit_surplus.AllowFocused = false;
            this.repositoryItemCheckEdit_surplus.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit_surplus.PictureChecked = global::Lorleno.Client.MyPredictor.Properties.Resources.tick_gray_16;
            this.repositoryItemCheckEdit_surplus.PictureUnchecked = global::Lorleno.Client.MyPredictor.Properties.Resources.clear_gray_16;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Component";
            this.gridBand2.Columns.Add(this.colDataName);
            this.gridBand2.Columns.Add(this.colModelName);
            this.gridBand2.Columns.Add(this.colStrategyName);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 511;
            // 
            // colDataName
            // 
            this.colDataName.Caption = "Data";
            this.colDataName.FieldName = "DataName";
            this.colDataName.Name = "colDataName";
            this.colDataName.Visible = true;
            this.colDataName.Width = 161;
            // 
            // colModelName
            // 
            this.colModelName.Caption = "Model";
            this.colModelName.FieldName = "ModelName";
            this.colModelName.Name = "colModelName";
            this.colModelName.Visible = true;
            this.colModelName.Width = 161;
            // 
            // colStrategyName
            // 
            this.colStrategyName.Caption = "Strategy";
            this.colStrategyName.FieldName = "StrategyName";
            this.colStrategyName.Name = "colStrategyName";
            this.colStrategyName.Visible = true;
            this.colStrategyName.Width = 189;
            // 
            // imageCollection_Grid
            // 
            this.imageCollection_Grid.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection_Grid.ImageStream")));
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // simpleButton_Report
            // 
            this.simpleButton_Report.Image = global::Lorleno.Client.MyPredictor.Properties.Resources.btnRun;
            this.simpleButton_Report.Location = new System.Drawing.Point(479, 12);
            this.simpleButton_Report.Name = "simpleButton_Report";
            this.simpleButton_Report.Size = new System.Drawing.Size(97, 24);
            this.simpleButton_Report.StyleController = this.layoutControl1;
            this.simpleButton_Report.TabIndex = 14;
            this.simpleButton_Report.Text = "View Report";
            this.simpleButton_Report.Click += new System.EventHandler(this.simpleButton_Report_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_ViewReport,
            this.layoutControlItem_ComoboBox,
            this.layoutControlItem_ClearCache,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(950, 600);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl_Simulation;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(930, 552);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem_ViewReport
            // 
            this.layoutControlItem_ViewReport.Control = this.simpleButton_Report;
            this.layoutControlItem_ViewReport.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_ViewReport.Location = new System.Drawing.Point(467, 0);
            this.layoutControlItem_ViewReport.MaxSize = new System.Drawing.Size(101, 28);
            this.layoutControlItem_ViewReport.MinSize = new System.Drawing.Size(101, 28);
            this.layoutControlItem_ViewReport.Name = "layoutControlItem_ViewReport";
            this.layoutControlItem_ViewReport.Size = new System.Drawing.Size(101, 28);
            this.layoutControlItem_ViewReport.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ViewReport.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ViewReport.TextVisible = false;
            // 
            // layoutControlItem_ComoboBox
            // 
            this.layoutControlItem_ComoboBox.Control = this.imageComboBoxEdit_ReportType;
            this.layoutControlItem_ComoboBox.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem_ComoboBox.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_ComoboBox.FillControlToClientArea = false;
            this.layoutControlItem_ComoboBox.Location = new System.Drawing.Point(568, 0);
            this.layoutControlItem_ComoboBox.MaxSize = new System.Drawing.Size(270, 0);
            this.layoutControlItem_ComoboBox.MinSize = new System.Drawing.Size(270, 1);
            this.layoutControlItem_ComoboBox.Name = "layoutControlItem_ComoboBox";
            this.layoutControlItem_ComoboBox.Size = new System.Drawing.Size(270, 28);
            this.layoutControlItem_ComoboBox.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ComoboBox.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ComoboBox.TextVisible = false;
            // 
            // layoutControlItem_ClearCache
            // 
            this.layoutControlItem_ClearCache.Control = this.simpleButton_Clear;
            this.layoutControlItem_ClearCache.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_ClearCache.Location = new System.Drawing.Point(367, 0);
            this.layoutControlItem_ClearCache.MaxSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem_ClearCache.MinSize = new System.Drawing.Size(100, 28);
            this.layoutControlItem_ClearCache.Name = "layoutControlItem_ClearCache";
            this.layoutControlItem_ClearCache.Size = new System.Drawing.Size(100, 28);
            this.layoutControlItem_ClearCache.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ClearCache.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ClearCache.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(367, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEditSampleRun;
            this.layoutControlItem2.Location = new System.Drawing.Point(848, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(82, 28);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(82, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(82, 28);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(838, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 28);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 28);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupReportViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "GroupReportViewer";
            this.Size = new System.Drawing.Size(950, 600);
            this.VisibleChanged += new System.EventHandler(this.GroupReportViewer_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.simulationRecordBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit_ReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_ReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSampleRun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Simulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_surplus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Valid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ViewReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ComoboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ClearCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.BindingSource simulationRecordBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Report;
        private DevExpress.XtraGrid.GridControl gridControl_Simulation;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Select;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit_ReportType;
        private DevExpress.Utils.ImageCollection imageCollection_ReportType;
        private DevExpress.Utils.ImageCollection imageCollection_Grid;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsChecked;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSimulationName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAnalysisYear;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSurplusRollover;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUniqueName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colModelName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStrategyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ViewReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ComoboBox;
        private DevExpress.Utils.ImageCollection imageCollection_Valid;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsValid;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_surplus;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Clear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ClearCache;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSimulationOrder;
        private DevExpress.XtraEditors.CheckEdit checkEditSampleRun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
