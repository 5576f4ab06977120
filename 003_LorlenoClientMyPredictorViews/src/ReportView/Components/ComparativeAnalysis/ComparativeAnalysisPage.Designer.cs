namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis
{
    partial class ComparativeAnalysisPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions3 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.PointOptions pointOptions4 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram2 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesLabel doughnutSeriesLabel3 = new DevExpress.XtraCharts.DoughnutSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions3 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions4 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView3 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesLabel doughnutSeriesLabel1 = new DevExpress.XtraCharts.DoughnutSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView4 = new DevExpress.XtraCharts.DoughnutSeriesView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chartControl_AnnualBudget = new DevExpress.XtraCharts.ChartControl();
            this.bindingSource_YearChart = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceYear = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceSimulation = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.staticTextEdit_YearBudgetGap = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.chartControl_BudgetDistribution = new DevExpress.XtraCharts.ChartControl();
            this.bindingSource_SimulationChart = new System.Windows.Forms.BindingSource(this.components);
            this.staticTextEdit_BudgetGap = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.staticTextEdit_ActualBudget = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.staticTextEdit_YearSurplus = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.staticTextEdit_YearPlanBudget = new Lorleno.Common.Component.UIControls.StaticTextEdit();
            this.simpleButton_SplitEqually = new DevExpress.XtraEditors.SimpleButton();
            this.navigatorPanel_Simulation = new Lorleno.Common.Component.UIControls.NavigatorPanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewDistribution = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYearAnalysisYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearBudgetPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYearDistribution = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTrackBar_YearTrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.colYearBudget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_YearBudget = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.simpleButton_Report = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Restore = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSimulationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnalysisYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetDistribution = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTrackBar_TrackBar = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.colBudget = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Budget = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.spinEdit_PlanBudget = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Split = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_Simulation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Report = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_AnnualBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_YearChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSimulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_YearBudgetGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_BudgetDistribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_SimulationChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_BudgetGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_ActualBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_YearSurplus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_YearPlanBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDistribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar_YearTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_YearBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar_TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Budget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PlanBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Split)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Simulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chartControl_AnnualBudget);
            this.layoutControl1.Controls.Add(this.staticTextEdit_YearBudgetGap);
            this.layoutControl1.Controls.Add(this.chartControl_BudgetDistribution);
            this.layoutControl1.Controls.Add(this.staticTextEdit_BudgetGap);
            this.layoutControl1.Controls.Add(this.staticTextEdit_ActualBudget);
            this.layoutControl1.Controls.Add(this.staticTextEdit_YearSurplus);
            this.layoutControl1.Controls.Add(this.staticTextEdit_YearPlanBudget);
            this.layoutControl1.Controls.Add(this.simpleButton_SplitEqually);
            this.layoutControl1.Controls.Add(this.navigatorPanel_Simulation);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.simpleButton_Report);
            this.layoutControl1.Controls.Add(this.simpleButton_Restore);
            this.layoutControl1.Controls.Add(this.gridControl2);
            this.layoutControl1.Controls.Add(this.spinEdit_PlanBudget);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(744, 234, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chartControl_AnnualBudget
            // 
            this.chartControl_AnnualBudget.DataSource = this.bindingSource_YearChart;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Title.Text = "Year";
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = true;
            this.chartControl_AnnualBudget.Diagram = xyDiagram1;
            this.chartControl_AnnualBudget.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl_AnnualBudget.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl_AnnualBudget.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl_AnnualBudget.Legend.EquallySpacedItems = false;
            this.chartControl_AnnualBudget.Location = new System.Drawing.Point(554, 46);
            this.chartControl_AnnualBudget.Name = "chartControl_AnnualBudget";
            series1.ArgumentDataMember = "AnalysisYear";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series1.CrosshairLabelPattern = "{S}: {V:C2}";
            series1.Label.TextPattern = "{V:C2}";
            series1.Name = "Series 1";
            series1.SynchronizePointOptions = false;
            series1.ValueDataMembersSerializable = "Budget";
            this.chartControl_AnnualBudget.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControl_AnnualBudget.Size = new System.Drawing.Size(322, 530);
            this.chartControl_AnnualBudget.TabIndex = 6;
            // 
            // bindingSource_YearChart
            // 
            this.bindingSource_YearChart.DataSource = this.bindingSourceYear;
            // 
            // bindingSourceYear
            // 
            this.bindingSourceYear.DataMember = "YearList";
            this.bindingSourceYear.DataSource = this.bindingSourceSimulation;
            // 
            // bindingSourceSimulation
            // 
            this.bindingSourceSimulation.DataMember = "SimulationList";
            this.bindingSourceSimulation.DataSource = this.bindingSourceModel;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = typeof(Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis.RootRecordDisplay);
            // 
            // staticTextEdit_YearBudgetGap
            // 
            this.staticTextEdit_YearBudgetGap.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceSimulation, "RemainingBudget", true));
            this.staticTextEdit_YearBudgetGap.EditValue = "";
            this.staticTextEdit_YearBudgetGap.Location = new System.Drawing.Point(225, 387);
            this.staticTextEdit_YearBudgetGap.Name = "staticTextEdit_YearBudgetGap";
            this.staticTextEdit_YearBudgetGap.Properties.Appearance.Options.UseTextOptions = true;
            this.staticTextEdit_YearBudgetGap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.staticTextEdit_YearBudgetGap.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_YearBudgetGap.Properties.ReadOnly = true;
            this.staticTextEdit_YearBudgetGap.Size = new System.Drawing.Size(146, 22);
            this.staticTextEdit_YearBudgetGap.StyleController = this.layoutControl1;
            this.staticTextEdit_YearBudgetGap.TabIndex = 23;
            // 
            // chartControl_BudgetDistribution
            // 
            this.chartControl_BudgetDistribution.DataSource = this.bindingSource_SimulationChart;
            simpleDiagram2.EqualPieSize = false;
            this.chartControl_BudgetDistribution.Diagram = simpleDiagram2;
            this.chartControl_BudgetDistribution.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartControl_BudgetDistribution.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartControl_BudgetDistribution.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl_BudgetDistribution.Legend.EquallySpacedItems = false;
            this.chartControl_BudgetDistribution.Location = new System.Drawing.Point(554, 46);
            this.chartControl_BudgetDistribution.Name = "chartControl_BudgetDistribution";
            series2.ArgumentDataMember = "SimulationName";
            piePointOptions3.PercentOptions.PercentageAccuracy = 3;
            piePointOptions3.PointView = DevExpress.XtraCharts.PointView.Argument;
            piePointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.FixedPoint;
            piePointOptions3.ValueNumericOptions.Precision = 1;
            doughnutSeriesLabel3.PointOptions = piePointOptions3;
            series2.Label = doughnutSeriesLabel3;
            piePointOptions4.PercentOptions.PercentageAccuracy = 3;
            piePointOptions4.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions4.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.FixedPoint;
            series2.LegendPointOptions = piePointOptions4;
            series2.Name = "Series 1";
            series2.SynchronizePointOptions = false;
            series2.ValueDataMembersSerializable = "Budget";
            doughnutSeriesView3.RuntimeExploding = false;
            series2.View = doughnutSeriesView3;
            this.chartControl_BudgetDistribution.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
            doughnutSeriesLabel1.PointOptions = piePointOptions1;
            this.chartControl_BudgetDistribution.SeriesTemplate.Label = doughnutSeriesLabel1;
            doughnutSeriesView4.RuntimeExploding = false;
            this.chartControl_BudgetDistribution.SeriesTemplate.View = doughnutSeriesView4;
            this.chartControl_BudgetDistribution.Size = new System.Drawing.Size(322, 530);
            this.chartControl_BudgetDistribution.TabIndex = 5;
            // 
            // bindingSource_SimulationChart
            // 
            this.bindingSource_SimulationChart.DataSource = this.bindingSourceSimulation;
            // 
            // staticTextEdit_BudgetGap
            // 
            this.staticTextEdit_BudgetGap.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "RemainingBudget", true));
            this.staticTextEdit_BudgetGap.EditValue = "";
            this.staticTextEdit_BudgetGap.Location = new System.Drawing.Point(225, 59);
            this.staticTextEdit_BudgetGap.Name = "staticTextEdit_BudgetGap";
            this.staticTextEdit_BudgetGap.Properties.Appearance.Options.UseTextOptions = true;
            this.staticTextEdit_BudgetGap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.staticTextEdit_BudgetGap.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_BudgetGap.Properties.ReadOnly = true;
            this.staticTextEdit_BudgetGap.Size = new System.Drawing.Size(146, 22);
            this.staticTextEdit_BudgetGap.StyleController = this.layoutControl1;
            this.staticTextEdit_BudgetGap.TabIndex = 22;
            // 
            // staticTextEdit_ActualBudget
            // 
            this.staticTextEdit_ActualBudget.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceModel, "ActualBudget", true));
            this.staticTextEdit_ActualBudget.EditValue = "";
            this.staticTextEdit_ActualBudget.Location = new System.Drawing.Point(375, 59);
            this.staticTextEdit_ActualBudget.Name = "staticTextEdit_ActualBudget";
            this.staticTextEdit_ActualBudget.Properties.Appearance.Options.UseTextOptions = true;
            this.staticTextEdit_ActualBudget.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.staticTextEdit_ActualBudget.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_ActualBudget.Properties.ReadOnly = true;
            this.staticTextEdit_ActualBudget.Size = new System.Drawing.Size(146, 22);
            this.staticTextEdit_ActualBudget.StyleController = this.layoutControl1;
            this.staticTextEdit_ActualBudget.TabIndex = 21;
            // 
            // staticTextEdit_YearSurplus
            // 
            this.staticTextEdit_YearSurplus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceSimulation, "ActualBudget", true));
            this.staticTextEdit_YearSurplus.Location = new System.Drawing.Point(375, 387);
            this.staticTextEdit_YearSurplus.Name = "staticTextEdit_YearSurplus";
            this.staticTextEdit_YearSurplus.Properties.Appearance.Options.UseTextOptions = true;
            this.staticTextEdit_YearSurplus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.staticTextEdit_YearSurplus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_YearSurplus.Properties.ReadOnly = true;
            this.staticTextEdit_YearSurplus.Size = new System.Drawing.Size(146, 22);
            this.staticTextEdit_YearSurplus.StyleController = this.layoutControl1;
            this.staticTextEdit_YearSurplus.TabIndex = 20;
            // 
            // staticTextEdit_YearPlanBudget
            // 
            this.staticTextEdit_YearPlanBudget.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceSimulation, "Budget", true));
            this.staticTextEdit_YearPlanBudget.Location = new System.Drawing.Point(75, 387);
            this.staticTextEdit_YearPlanBudget.Name = "staticTextEdit_YearPlanBudget";
            this.staticTextEdit_YearPlanBudget.Properties.Appearance.Options.UseTextOptions = true;
            this.staticTextEdit_YearPlanBudget.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.staticTextEdit_YearPlanBudget.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticTextEdit_YearPlanBudget.Properties.ReadOnly = true;
            this.staticTextEdit_YearPlanBudget.Size = new System.Drawing.Size(146, 22);
            this.staticTextEdit_YearPlanBudget.StyleController = this.layoutControl1;
            this.staticTextEdit_YearPlanBudget.TabIndex = 6;
            // 
            // simpleButton_SplitEqually
            // 
            this.simpleButton_SplitEqually.Image = Lorleno.Client.MyPredictor.Properties.Resources.btnEdit;
            this.simpleButton_SplitEqually.Location = new System.Drawing.Point(420, 552);
            this.simpleButton_SplitEqually.Name = "simpleButton_SplitEqually";
            this.simpleButton_SplitEqually.Size = new System.Drawing.Size(101, 24);
            this.simpleButton_SplitEqually.StyleController = this.layoutControl1;
            this.simpleButton_SplitEqually.TabIndex = 18;
            this.simpleButton_SplitEqually.Text = "Split Equally";
            this.simpleButton_SplitEqually.Click += new System.EventHandler(this.simpleButton_SplitEqually_Click);
            // 
            // navigatorPanel_Simulation
            // 
            this.navigatorPanel_Simulation.Location = new System.Drawing.Point(24, 343);
            this.navigatorPanel_Simulation.Name = "navigatorPanel_Simulation";
            this.navigatorPanel_Simulation.Size = new System.Drawing.Size(497, 24);
            this.navigatorPanel_Simulation.TabIndex = 10;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceYear;
            this.gridControl1.Location = new System.Drawing.Point(24, 414);
            this.gridControl1.MainView = this.gridViewDistribution;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTrackBar_YearTrackBar,
            this.repositoryItemTextEdit_YearBudget });
            this.gridControl1.Size = new System.Drawing.Size(497, 134);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDistribution});
            // 
            // gridViewDistribution
            // 
            this.gridViewDistribution.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYearAnalysisYear,
            this.colYearBudgetPercentage,
            this.colYearDistribution,
            this.colYearBudget});
            this.gridViewDistribution.GridControl = this.gridControl1;
            this.gridViewDistribution.Name = "gridViewDistribution";
            this.gridViewDistribution.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colYearAnalysisYear, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colYearAnalysisYear
            // 
            this.colYearAnalysisYear.Caption = "Year";
            this.colYearAnalysisYear.FieldName = "AnalysisYear";
            this.colYearAnalysisYear.Name = "colYearAnalysisYear";
            this.colYearAnalysisYear.Visible = true;
            this.colYearAnalysisYear.VisibleIndex = 0;
            this.colYearAnalysisYear.Width = 245;
            // 
            // colYearBudgetPercentage
            // 
            this.colYearBudgetPercentage.Caption = "Percentage";
            this.colYearBudgetPercentage.FieldName = "InnerPercentage";
            this.colYearBudgetPercentage.Name = "colYearBudgetPercentage";
            this.colYearBudgetPercentage.OptionsColumn.AllowSize = false;
            this.colYearBudgetPercentage.OptionsColumn.FixedWidth = true;
            this.colYearBudgetPercentage.Visible = true;
            this.colYearBudgetPercentage.VisibleIndex = 1;
            // 
            // colYearDistribution
            // 
            this.colYearDistribution.Caption = "Distribution";
            this.colYearDistribution.ColumnEdit = this.repositoryItemTrackBar_YearTrackBar;
            this.colYearDistribution.FieldName = "BudgetRange";
            this.colYearDistribution.Name = "colYearDistribution";
            this.colYearDistribution.OptionsColumn.AllowSize = false;
            this.colYearDistribution.OptionsColumn.FixedWidth = true;
            this.colYearDistribution.Visible = true;
            this.colYearDistribution.VisibleIndex = 2;
            this.colYearDistribution.Width = 150;
            // 
            // repositoryItemTrackBar_YearTrackBar
            // 
            this.repositoryItemTrackBar_YearTrackBar.Name = "repositoryItemTrackBar_YearTrackBar";
            // 
            // colYearBudget
            // 
            this.colYearBudget.ColumnEdit = this.repositoryItemTextEdit_YearBudget;
            this.colYearBudget.FieldName = "Budget";
            this.colYearBudget.Name = "colYearBudget";
            this.colYearBudget.OptionsColumn.AllowSize = false;
            this.colYearBudget.OptionsColumn.FixedWidth = true;
            this.colYearBudget.Visible = true;
            this.colYearBudget.VisibleIndex = 3;
            this.colYearBudget.Width = 150;
            // 
            // repositoryItemTextEdit_YearBudget
            // 
            this.repositoryItemTextEdit_YearBudget.AutoHeight = false;
            this.repositoryItemTextEdit_YearBudget.Name = "repositoryItemTextEdit_YearBudget";
            // 
            // simpleButton_Report
            // 
            this.simpleButton_Report.Image = Lorleno.Client.MyPredictor.Properties.Resources.report;
            this.simpleButton_Report.Location = new System.Drawing.Point(400, 267);
            this.simpleButton_Report.Name = "simpleButton_Report";
            this.simpleButton_Report.Size = new System.Drawing.Size(121, 24);
            this.simpleButton_Report.StyleController = this.layoutControl1;
            this.simpleButton_Report.TabIndex = 14;
            this.simpleButton_Report.Text = "Generate Report";
            this.simpleButton_Report.Click += new System.EventHandler(this.simpleButton_Report_Click);
            // 
            // simpleButton_Restore
            // 
            this.simpleButton_Restore.Location = new System.Drawing.Point(280, 267);
            this.simpleButton_Restore.Name = "simpleButton_Restore";
            this.simpleButton_Restore.Size = new System.Drawing.Size(116, 24);
            this.simpleButton_Restore.StyleController = this.layoutControl1;
            this.simpleButton_Restore.TabIndex = 12;
            this.simpleButton_Restore.Text = "Restore Distribution";
            this.simpleButton_Restore.Click += new System.EventHandler(this.simpleButton_Select_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bindingSourceSimulation;
            this.gridControl2.Location = new System.Drawing.Point(24, 86);
            this.gridControl2.MainView = this.gridViewAnalysis;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTrackBar_TrackBar,
            this.repositoryItemTextEdit_Budget});
            this.gridControl2.Size = new System.Drawing.Size(497, 177);
            this.gridControl2.TabIndex = 7;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnalysis});
            // 
            // gridViewAnalysis
            // 
            this.gridViewAnalysis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSimulationName,
            this.colAnalysisYear,
            this.colBudgetPercentage,
            this.colBudgetDistribution,
            this.colBudget});
            this.gridViewAnalysis.GridControl = this.gridControl2;
            this.gridViewAnalysis.Name = "gridViewAnalysis";
            // 
            // colSimulationName
            // 
            this.colSimulationName.Caption = "Simulation Name";
            this.colSimulationName.FieldName = "SimulationName";
            this.colSimulationName.Name = "colSimulationName";
            this.colSimulationName.Visible = true;
            this.colSimulationName.VisibleIndex = 0;
            this.colSimulationName.Width = 100;
            // 
            // colAnalysisYear
            // 
            this.colAnalysisYear.Caption = "Year";
            this.colAnalysisYear.FieldName = "AnalysisYear";
            this.colAnalysisYear.Name = "colAnalysisYear";
            this.colAnalysisYear.OptionsColumn.FixedWidth = true;
            this.colAnalysisYear.Visible = true;
            this.colAnalysisYear.VisibleIndex = 1;
            this.colAnalysisYear.Width = 45;
            // 
            // colBudgetPercentage
            // 
            this.colBudgetPercentage.Caption = "Percentage";
            this.colBudgetPercentage.FieldName = "InnerPercentage";
            this.colBudgetPercentage.Name = "colBudgetPercentage";
            this.colBudgetPercentage.OptionsColumn.AllowSize = false;
            this.colBudgetPercentage.OptionsColumn.FixedWidth = true;
            this.colBudgetPercentage.Visible = true;
            this.colBudgetPercentage.VisibleIndex = 2;
            // 
            // colBudgetDistribution
            // 
            this.colBudgetDistribution.Caption = "Distribution";
            this.colBudgetDistribution.ColumnEdit = this.repositoryItemTrackBar_TrackBar;
            this.colBudgetDistribution.FieldName = "BudgetRange";
            this.colBudgetDistribution.Name = "colBudgetDistribution";
            this.colBudgetDistribution.OptionsColumn.AllowSize = false;
            this.colBudgetDistribution.OptionsColumn.FixedWidth = true;
            this.colBudgetDistribution.Visible = true;
            this.colBudgetDistribution.VisibleIndex = 3;
            this.colBudgetDistribution.Width = 150;
            // 
            // repositoryItemTrackBar_TrackBar
            // 
            this.repositoryItemTrackBar_TrackBar.Name = "repositoryItemTrackBar_TrackBar";
            // 
            // colBudget
            // 
            this.colBudget.ColumnEdit = this.repositoryItemTextEdit_Budget;
            this.colBudget.FieldName = "Budget";
            this.colBudget.Name = "colBudget";
            this.colBudget.OptionsColumn.AllowSize = false;
            this.colBudget.OptionsColumn.FixedWidth = true;
            this.colBudget.Visible = true;
            this.colBudget.VisibleIndex = 4;
            this.colBudget.Width = 150;
            // 
            // repositoryItemTextEdit_Budget
            // 
            this.repositoryItemTextEdit_Budget.AutoHeight = false;
            this.repositoryItemTextEdit_Budget.Name = "repositoryItemTextEdit_Budget";
            // 
            // spinEdit_PlanBudget
            // 
            this.spinEdit_PlanBudget.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceModel, "Budget", true));
            this.spinEdit_PlanBudget.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_PlanBudget.Location = new System.Drawing.Point(75, 59);
            this.spinEdit_PlanBudget.Name = "spinEdit_PlanBudget";
            this.spinEdit_PlanBudget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_PlanBudget.Size = new System.Drawing.Size(146, 20);
            this.spinEdit_PlanBudget.StyleController = this.layoutControl1;
            this.spinEdit_PlanBudget.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.splitterItem2,
            this.layoutControlGroup4,
            this.splitterItem1,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 600);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Annual Budget Distribution";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.layoutControlItem_Split,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 300);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(525, 280);
            this.layoutControlGroup2.Text = "Annual Budget Distribution";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(501, 138);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.navigatorPanel_Simulation;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(500, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(501, 28);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 209);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(396, 28);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Split
            // 
            this.layoutControlItem_Split.Control = this.simpleButton_SplitEqually;
            this.layoutControlItem_Split.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem_Split.Location = new System.Drawing.Point(396, 209);
            this.layoutControlItem_Split.MaxSize = new System.Drawing.Size(105, 28);
            this.layoutControlItem_Split.MinSize = new System.Drawing.Size(105, 28);
            this.layoutControlItem_Split.Name = "layoutControlItem_Split";
            this.layoutControlItem_Split.Size = new System.Drawing.Size(105, 28);
            this.layoutControlItem_Split.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Split.Text = "layoutControlItem_Split";
            this.layoutControlItem_Split.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Split.TextToControlDistance = 0;
            this.layoutControlItem_Split.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem2.Control = this.staticTextEdit_YearPlanBudget;
            this.layoutControlItem2.Location = new System.Drawing.Point(51, 28);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.Control = this.staticTextEdit_YearSurplus;
            this.layoutControlItem3.CustomizationFormText = "Surplus";
            this.layoutControlItem3.Location = new System.Drawing.Point(351, 28);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(119, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(51, 43);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem10.Control = this.staticTextEdit_YearBudgetGap;
            this.layoutControlItem10.Location = new System.Drawing.Point(201, 28);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(119, 13);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 295);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(525, 5);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Portfolio Budget Distribution";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.layoutControlItem_Simulation,
            this.layoutControlItem_Report,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(525, 295);
            this.layoutControlGroup4.Text = "Portfolio Budget Distribution";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridControl2;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(501, 181);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 224);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(256, 28);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_Simulation
            // 
            this.layoutControlItem_Simulation.Control = this.simpleButton_Restore;
            this.layoutControlItem_Simulation.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem_Simulation.Location = new System.Drawing.Point(256, 224);
            this.layoutControlItem_Simulation.MaxSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem_Simulation.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem_Simulation.Name = "layoutControlItem_Simulation";
            this.layoutControlItem_Simulation.Size = new System.Drawing.Size(120, 28);
            this.layoutControlItem_Simulation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Simulation.Text = "layoutControlItem_Simulation";
            this.layoutControlItem_Simulation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Simulation.TextToControlDistance = 0;
            this.layoutControlItem_Simulation.TextVisible = false;
            // 
            // layoutControlItem_Report
            // 
            this.layoutControlItem_Report.Control = this.simpleButton_Report;
            this.layoutControlItem_Report.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem_Report.Location = new System.Drawing.Point(376, 224);
            this.layoutControlItem_Report.MaxSize = new System.Drawing.Size(125, 28);
            this.layoutControlItem_Report.MinSize = new System.Drawing.Size(125, 28);
            this.layoutControlItem_Report.Name = "layoutControlItem_Report";
            this.layoutControlItem_Report.Size = new System.Drawing.Size(125, 28);
            this.layoutControlItem_Report.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Report.Text = "layoutControlItem_Report";
            this.layoutControlItem_Report.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Report.TextToControlDistance = 0;
            this.layoutControlItem_Report.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem5.Control = this.staticTextEdit_ActualBudget;
            this.layoutControlItem5.Location = new System.Drawing.Point(351, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.spinEdit_PlanBudget;
            this.layoutControlItem1.CustomizationFormText = "Planned Budget";
            this.layoutControlItem1.Location = new System.Drawing.Point(51, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem6.Control = this.staticTextEdit_BudgetGap;
            this.layoutControlItem6.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(150, 43);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(119, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(51, 43);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(525, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 580);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(530, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(350, 580);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup5});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Portfolio Budget Distribution Chart";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(326, 534);
            this.layoutControlGroup3.Text = "Portfolio Budget Distribution Chart";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chartControl_BudgetDistribution;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(326, 534);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Annual Budget Distribution Chart";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(326, 534);
            this.layoutControlGroup5.Text = "Annual Budget Distribution Chart";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chartControl_AnnualBudget;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(326, 534);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // ComparativeAnalysisPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ComparativeAnalysisPage";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_AnnualBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_YearChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSimulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_YearBudgetGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl_BudgetDistribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_SimulationChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_BudgetGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_ActualBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_YearSurplus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staticTextEdit_YearPlanBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDistribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar_YearTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_YearBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar_TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Budget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_PlanBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Split)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Simulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_PlanBudget;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnalysis;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Restore;
        private System.Windows.Forms.BindingSource bindingSourceSimulation;
        private DevExpress.XtraGrid.Columns.GridColumn colSimulationName;
        private DevExpress.XtraGrid.Columns.GridColumn colAnalysisYear;
        private DevExpress.XtraGrid.Columns.GridColumn colBudgetDistribution;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar_TrackBar;
        private DevExpress.XtraGrid.Columns.GridColumn colBudget;
        private DevExpress.XtraGrid.Columns.GridColumn colBudgetPercentage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Budget;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Report;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDistribution;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Simulation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private global::Lorleno.Common.Component.UIControls.NavigatorPanel navigatorPanel_Simulation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Report;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SplitEqually;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Split;
        private System.Windows.Forms.BindingSource bindingSourceYear;
        private DevExpress.XtraGrid.Columns.GridColumn colYearAnalysisYear;
        private DevExpress.XtraGrid.Columns.GridColumn colYearBudgetPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colYearDistribution;
        private DevExpress.XtraGrid.Columns.GridColumn colYearBudget;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar_YearTrackBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_YearBudget;
        private System.Windows.Forms.BindingSource bindingSourceModel;
        private global::Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_YearPlanBudget;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private global::Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_ActualBudget;
        private global::Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_YearSurplus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private global::Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_BudgetGap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraCharts.ChartControl chartControl_BudgetDistribution;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private global::Lorleno.Common.Component.UIControls.StaticTextEdit staticTextEdit_YearBudgetGap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraCharts.ChartControl chartControl_AnnualBudget;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.BindingSource bindingSource_SimulationChart;
        private System.Windows.Forms.BindingSource bindingSource_YearChart;
        private DevExpress.XtraCharts.XYDiagram xyDiagram1;
    }
}
