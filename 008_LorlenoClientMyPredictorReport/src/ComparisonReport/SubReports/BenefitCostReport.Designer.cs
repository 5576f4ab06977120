namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.SubReports
{
    partial class BenefitCostReport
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
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.infoPanel1 = new Lorleno.Client.MyPredictor.Report.Components.InfoPanel.InfoPanel();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chartControl_ASVsCA = new DevExpress.XtraCharts.ChartControl();
            this.bindingSource_ratio = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup_userDefine = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.rvThresholdServiceInputs1 = new Lorleno.Common.Component.ReportUserInputs.RVThresholdServiceInputs();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemAssetValueGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlAssetValue = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_simulationAssetValue = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simulationNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.assetValueCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.inflationRateCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterItem6 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.radioGroup_method = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.simulationDField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.yearDField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.BacklogDField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.BenefitDField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.TCostDField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.CostDField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.RatioDField = new DevExpress.XtraPivotGrid.PivotGridField();
            this.gridControlRv = new DevExpress.XtraGrid.GridControl();
            this.bindingSource_RvPercentages = new System.Windows.Forms.BindingSource();
            this.gridViewRv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem_gridControlRv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_btnRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.emtpySpaceItem_btnRefresh = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem5 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup_DataSource = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_ASVsCA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_ratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_userDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAssetValueGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_simulationAssetValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_method.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RvPercentages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gridControlRv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emtpySpaceItem_btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.splitterItem1,
            this.tabbedControlGroup1,
            this.splitterItem2,
            this.splitterItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1248, 992);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.infoPanel1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(1050, 70);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1050, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1222, 37);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // infoPanel1
            // 
            this.infoPanel1.CreateDate = new System.DateTime(((long)(0)));
            this.infoPanel1.Location = new System.Drawing.Point(16, 16);
            this.infoPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.infoPanel1.MaximumSize = new System.Drawing.Size(1220, 86);
            this.infoPanel1.MinimumSize = new System.Drawing.Size(1220, 37);
            this.infoPanel1.Name = "infoPanel1";
            this.infoPanel1.OtherName = "";
            this.infoPanel1.SimulationName = "";
            this.infoPanel1.Size = new System.Drawing.Size(1220, 37);
            this.infoPanel1.TabIndex = 24;
            this.infoPanel1.Title = "";
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(6, 960);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1216, 6);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 37);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup2;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1222, 917);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Compare by Year";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup_userDefine,
            this.layoutControlGroup_DataSource,
            this.splitterItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1192, 887);
            this.layoutControlGroup2.Text = "Compare by Year";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chartControl_ASVsCA;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(329, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(863, 358);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // chartControl_ASVsCA
            // 
            this.chartControl_ASVsCA.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl_ASVsCA.DataSource = this.bindingSource_ratio;
            xyDiagram2.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Zero;
            xyDiagram2.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram2.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram2.AxisX.Title.Font = new System.Drawing.Font("Franklin Gothic Book", 10F);
            xyDiagram2.AxisX.Title.Text = "Year";
            xyDiagram2.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Title.Font = new System.Drawing.Font("Franklin Gothic Book", 10F);
            xyDiagram2.AxisY.Title.Text = "Benefit Cost Ratio";
            xyDiagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl_ASVsCA.Diagram = xyDiagram2;
            this.chartControl_ASVsCA.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl_ASVsCA.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl_ASVsCA.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl_ASVsCA.Legend.EquallySpacedItems = false;
            this.chartControl_ASVsCA.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl_ASVsCA.Location = new System.Drawing.Point(360, 68);
            this.chartControl_ASVsCA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chartControl_ASVsCA.Name = "chartControl_ASVsCA";
            this.chartControl_ASVsCA.SeriesDataMember = "SimulationName";
            this.chartControl_ASVsCA.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl_ASVsCA.SeriesTemplate.ArgumentDataMember = "Year";
            this.chartControl_ASVsCA.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.chartControl_ASVsCA.SeriesTemplate.CrosshairLabelPattern = "{S}: {V:F2}";
            sideBySideBarSeriesLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            sideBySideBarSeriesLabel1.TextPattern = "{V:N2}";
            this.chartControl_ASVsCA.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl_ASVsCA.SeriesTemplate.ValueDataMembersSerializable = "Ratio";
            this.chartControl_ASVsCA.Size = new System.Drawing.Size(857, 352);
            this.chartControl_ASVsCA.TabIndex = 19;
            // 
            // bindingSource_ratio
            // 
            this.bindingSource_ratio.DataSource = typeof(Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects.BenefitCostReportDs.Record);
            // 
            // layoutControlGroup_userDefine
            // 
            this.layoutControlGroup_userDefine.CustomizationFormText = "User Define Values";
            this.layoutControlGroup_userDefine.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlGroup4,
            this.splitterItem6,
            this.emptySpaceItem1,
            this.layoutControlGroup3,
            this.splitterItem5});
            this.layoutControlGroup_userDefine.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_userDefine.Name = "layoutControlGroup_userDefine";
            this.layoutControlGroup_userDefine.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup_userDefine.Size = new System.Drawing.Size(329, 887);
            this.layoutControlGroup_userDefine.Text = "User Define Values";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.rvThresholdServiceInputs1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(300, 150);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(321, 263);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // rvThresholdServiceInputs1
            // 
            this.rvThresholdServiceInputs1.Location = new System.Drawing.Point(35, 93);
            this.rvThresholdServiceInputs1.Margin = new System.Windows.Forms.Padding(0);
            this.rvThresholdServiceInputs1.Name = "rvThresholdServiceInputs1";
            this.rvThresholdServiceInputs1.Size = new System.Drawing.Size(315, 261);
            this.rvThresholdServiceInputs1.TabIndex = 18;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Simulation Details";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAssetValueGrid});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 644);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(321, 202);
            this.layoutControlGroup4.Text = "Simulation Details";
            // 
            // layoutControlItemAssetValueGrid
            // 
            this.layoutControlItemAssetValueGrid.Control = this.gridControlAssetValue;
            this.layoutControlItemAssetValueGrid.CustomizationFormText = "layoutControlItemAssetValueGrid";
            this.layoutControlItemAssetValueGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAssetValueGrid.Name = "layoutControlItemAssetValueGrid";
            this.layoutControlItemAssetValueGrid.Size = new System.Drawing.Size(291, 149);
            this.layoutControlItemAssetValueGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAssetValueGrid.TextVisible = false;
            // 
            // gridControlAssetValue
            // 
            this.gridControlAssetValue.DataSource = this.bindingSource_simulationAssetValue;
            this.gridControlAssetValue.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridControlAssetValue.Location = new System.Drawing.Point(50, 777);
            this.gridControlAssetValue.MainView = this.gridView1;
            this.gridControlAssetValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlAssetValue.Name = "gridControlAssetValue";
            this.gridControlAssetValue.Size = new System.Drawing.Size(285, 143);
            this.gridControlAssetValue.TabIndex = 25;
            this.gridControlAssetValue.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.simulationNameCol,
            this.assetValueCol,
            this.inflationRateCol});
            this.gridView1.GridControl = this.gridControlAssetValue;
            this.gridView1.Name = "gridView1";
            // 
            // simulationNameCol
            // 
            this.simulationNameCol.Caption = "Simulation";
            this.simulationNameCol.FieldName = "Name";
            this.simulationNameCol.Name = "simulationNameCol";
            this.simulationNameCol.OptionsColumn.ReadOnly = true;
            this.simulationNameCol.Visible = true;
            this.simulationNameCol.VisibleIndex = 0;
            this.simulationNameCol.Width = 150;
            // 
            // assetValueCol
            // 
            this.assetValueCol.FieldName = "TotalAssetValue";
            this.assetValueCol.Name = "assetValueCol";
            this.assetValueCol.OptionsColumn.ReadOnly = true;
            this.assetValueCol.Visible = true;
            this.assetValueCol.VisibleIndex = 1;
            this.assetValueCol.Width = 66;
            // 
            // inflationRateCol
            // 
            this.inflationRateCol.Caption = "Inflation Rate (%)";
            this.inflationRateCol.FieldName = "InflationRate";
            this.inflationRateCol.Name = "inflationRateCol";
            this.inflationRateCol.Visible = true;
            this.inflationRateCol.VisibleIndex = 2;
            this.inflationRateCol.Width = 67;
            // 
            // splitterItem6
            // 
            this.splitterItem6.AllowHotTrack = true;
            this.splitterItem6.Location = new System.Drawing.Point(0, 638);
            this.splitterItem6.Name = "splitterItem6";
            this.splitterItem6.Size = new System.Drawing.Size(321, 6);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 846);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(321, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Calculation Method:";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem_gridControlRv,
            this.layoutControlItem_btnRefresh,
            this.emtpySpaceItem_btnRefresh});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 269);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup3.Size = new System.Drawing.Size(321, 369);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(15, 15, 5, 2);
            this.layoutControlGroup3.Text = "Calculation Method";
            this.layoutControlGroup3.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.radioGroup_method;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(283, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // radioGroup_method
            // 
            this.radioGroup_method.Location = new System.Drawing.Point(54, 396);
            this.radioGroup_method.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioGroup_method.Name = "radioGroup_method";
            this.radioGroup_method.Properties.Columns = 2;
            this.radioGroup_method.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroup_method.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Backlog Method"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "% of RV Method")});
            this.radioGroup_method.Size = new System.Drawing.Size(277, 24);
            this.radioGroup_method.StyleController = this.layoutControl1;
            this.radioGroup_method.TabIndex = 17;
            this.radioGroup_method.EditValueChanged += new System.EventHandler(this.radioGroup_method_EditValueChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlAssetValue);
            this.layoutControl1.Controls.Add(this.infoPanel1);
            this.layoutControl1.Controls.Add(this.pivotGridControl1);
            this.layoutControl1.Controls.Add(this.chartControl_ASVsCA);
            this.layoutControl1.Controls.Add(this.rvThresholdServiceInputs1);
            this.layoutControl1.Controls.Add(this.radioGroup_method);
            this.layoutControl1.Controls.Add(this.gridControlRv);
            this.layoutControl1.Controls.Add(this.btnRefresh);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1531, 597, 392, 480);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1248, 992);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.DataSource = this.bindingSource_ratio;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.simulationDField,
            this.yearDField,
            this.BacklogDField,
            this.BenefitDField,
            this.TCostDField,
            this.CostDField,
            this.RatioDField});
            this.pivotGridControl1.Location = new System.Drawing.Point(375, 470);
            this.pivotGridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowColumnTotals = false;
            this.pivotGridControl1.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowRowTotals = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(827, 464);
            this.pivotGridControl1.TabIndex = 23;
            this.pivotGridControl1.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.pivotGridControl1_CustomFieldSort);
            // 
            // simulationDField
            // 
            this.simulationDField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.simulationDField.AreaIndex = 0;
            this.simulationDField.Caption = "Simulation";
            this.simulationDField.FieldName = "SimulationName";
            this.simulationDField.Name = "simulationDField";
            this.simulationDField.SortMode = DevExpress.XtraPivotGrid.PivotSortMode.Custom;
            this.simulationDField.Width = 192;
            // 
            // yearDField
            // 
            this.yearDField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.yearDField.AreaIndex = 0;
            this.yearDField.FieldName = "Year";
            this.yearDField.Name = "yearDField";
            // 
            // BacklogDField
            // 
            this.BacklogDField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.BacklogDField.AreaIndex = 0;
            this.BacklogDField.Caption = "Annual Asset Backlog";
            this.BacklogDField.CellFormat.FormatString = "0.00";
            this.BacklogDField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BacklogDField.FieldName = "ValuePerYear";
            this.BacklogDField.Name = "BacklogDField";
            // 
            // BenefitDField
            // 
            this.BenefitDField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.BenefitDField.AreaIndex = 1;
            this.BenefitDField.CellFormat.FormatString = "0.00";
            this.BenefitDField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BenefitDField.FieldName = "Benefit";
            this.BenefitDField.Name = "BenefitDField";
            // 
            // TCostDField
            // 
            this.TCostDField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.TCostDField.AreaIndex = 2;
            this.TCostDField.Caption = "Treatment Cost";
            this.TCostDField.CellFormat.FormatString = "0.00";
            this.TCostDField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TCostDField.FieldName = "TreatmentCost";
            this.TCostDField.Name = "TCostDField";
            // 
            // CostDField
            // 
            this.CostDField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.CostDField.AreaIndex = 3;
            this.CostDField.Caption = "Total Cost";
            this.CostDField.CellFormat.FormatString = "0.00";
            this.CostDField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CostDField.FieldName = "Cost";
            this.CostDField.Name = "CostDField";
            // 
            // RatioDField
            // 
            this.RatioDField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.RatioDField.AreaIndex = 4;
            this.RatioDField.Caption = "Benefit/Total Cost Ratio";
            this.RatioDField.CellFormat.FormatString = "0.000";
            this.RatioDField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RatioDField.FieldName = "Ratio";
            this.RatioDField.Name = "RatioDField";
            // 
            // gridControlRv
            // 
            this.gridControlRv.DataSource = this.bindingSource_RvPercentages;
            this.gridControlRv.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridControlRv.Location = new System.Drawing.Point(54, 426);
            this.gridControlRv.MainView = this.gridViewRv;
            this.gridControlRv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlRv.Name = "gridControlRv";
            this.gridControlRv.Size = new System.Drawing.Size(277, 262);
            this.gridControlRv.TabIndex = 26;
            this.gridControlRv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRv});
            // 
            // gridViewRv
            // 
            this.gridViewRv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnScore,
            this.gridColumnRv});
            this.gridViewRv.GridControl = this.gridControlRv;
            this.gridViewRv.Name = "gridViewRv";
            this.gridViewRv.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewRv_ValidatingEditor);
            // 
            // gridColumnScore
            // 
            this.gridColumnScore.Caption = "State";
            this.gridColumnScore.FieldName = "Score";
            this.gridColumnScore.Name = "gridColumnScore";
            this.gridColumnScore.OptionsColumn.ReadOnly = true;
            this.gridColumnScore.Visible = true;
            this.gridColumnScore.VisibleIndex = 0;
            this.gridColumnScore.Width = 150;
            // 
            // gridColumnRv
            // 
            this.gridColumnRv.Caption = "Asset Stock Value (% of RV)";
            this.gridColumnRv.FieldName = "Rv";
            this.gridColumnRv.Name = "gridColumnRv";
            this.gridColumnRv.Visible = true;
            this.gridColumnRv.VisibleIndex = 1;
            this.gridColumnRv.Width = 150;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(238, 694);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(93, 27);
            this.btnRefresh.StyleController = this.layoutControl1;
            this.btnRefresh.TabIndex = 27;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // layoutControlItem_gridControlRv
            // 
            this.layoutControlItem_gridControlRv.Control = this.gridControlRv;
            this.layoutControlItem_gridControlRv.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem_gridControlRv.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem_gridControlRv.Name = "layoutControlItem_gridControlRv";
            this.layoutControlItem_gridControlRv.Size = new System.Drawing.Size(283, 268);
            this.layoutControlItem_gridControlRv.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_gridControlRv.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_gridControlRv.TextVisible = false;
            // 
            // layoutControlItem_btnRefresh
            // 
            this.layoutControlItem_btnRefresh.Control = this.btnRefresh;
            this.layoutControlItem_btnRefresh.Location = new System.Drawing.Point(184, 298);
            this.layoutControlItem_btnRefresh.Name = "layoutControlItem_btnRefresh";
            this.layoutControlItem_btnRefresh.Size = new System.Drawing.Size(99, 33);
            this.layoutControlItem_btnRefresh.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_btnRefresh.TextVisible = false;
            // 
            // emtpySpaceItem_btnRefresh
            // 
            this.emtpySpaceItem_btnRefresh.AllowHotTrack = false;
            this.emtpySpaceItem_btnRefresh.Location = new System.Drawing.Point(0, 298);
            this.emtpySpaceItem_btnRefresh.Name = "emtpySpaceItem_btnRefresh";
            this.emtpySpaceItem_btnRefresh.Size = new System.Drawing.Size(184, 33);
            this.emtpySpaceItem_btnRefresh.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem5
            // 
            this.splitterItem5.AllowHotTrack = true;
            this.splitterItem5.Location = new System.Drawing.Point(0, 263);
            this.splitterItem5.Name = "splitterItem5";
            this.splitterItem5.Size = new System.Drawing.Size(321, 6);
            // 
            // layoutControlGroup_DataSource
            // 
            this.layoutControlGroup_DataSource.CustomizationFormText = "Data Source";
            this.layoutControlGroup_DataSource.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup_DataSource.Location = new System.Drawing.Point(329, 364);
            this.layoutControlGroup_DataSource.Name = "layoutControlGroup_DataSource";
            this.layoutControlGroup_DataSource.Size = new System.Drawing.Size(863, 523);
            this.layoutControlGroup_DataSource.Text = "Data Source";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.pivotGridControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(833, 470);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem4
            // 
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.Location = new System.Drawing.Point(329, 358);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(863, 6);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 954);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1222, 6);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(0, 960);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(6, 6);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Asset Stock Vs Community Approval";
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(756, 211);
            this.layoutControlGroup5.Text = "Asset Stock Vs Community Approval";
            // 
            // BenefitCostReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BenefitCostReport";
            this.Size = new System.Drawing.Size(1248, 992);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_ASVsCA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_ratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_userDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAssetValueGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_simulationAssetValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_method.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_RvPercentages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_gridControlRv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emtpySpaceItem_btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.RadioGroup radioGroup_method;
        private Lorleno.Common.Component.ReportUserInputs.RVThresholdServiceInputs rvThresholdServiceInputs1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraCharts.ChartControl chartControl_ASVsCA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_userDefine;
        private System.Windows.Forms.BindingSource bindingSource_ratio;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraPivotGrid.PivotGridField simulationDField;
        private DevExpress.XtraPivotGrid.PivotGridField BenefitDField;
        private DevExpress.XtraPivotGrid.PivotGridField CostDField;
        private DevExpress.XtraPivotGrid.PivotGridField yearDField;
        private DevExpress.XtraCharts.XYDiagram xyDiagram1;
        private DevExpress.XtraPivotGrid.PivotGridField RatioDField;
        private Lorleno.Client.MyPredictor.Report.Components.InfoPanel.InfoPanel infoPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_DataSource;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl gridControlAssetValue;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAssetValueGrid;
        private DevExpress.XtraGrid.Columns.GridColumn simulationNameCol;
        private DevExpress.XtraGrid.Columns.GridColumn assetValueCol;
        private System.Windows.Forms.BindingSource bindingSource_simulationAssetValue;
        private DevExpress.XtraGrid.Columns.GridColumn inflationRateCol;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraGrid.GridControl gridControlRv;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_gridControlRv;
        private System.Windows.Forms.BindingSource bindingSource_RvPercentages;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnScore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRv;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_btnRefresh;
        private DevExpress.XtraLayout.EmptySpaceItem emtpySpaceItem_btnRefresh;
        private DevExpress.XtraPivotGrid.PivotGridField BacklogDField;
        private DevExpress.XtraPivotGrid.PivotGridField TCostDField;
        private DevExpress.XtraLayout.SplitterItem splitterItem5;
        private DevExpress.XtraLayout.SplitterItem splitterItem6;
        private DevExpress.XtraLayout.SplitterItem splitterItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
