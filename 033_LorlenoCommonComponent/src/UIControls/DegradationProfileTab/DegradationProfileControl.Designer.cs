namespace Lorleno.Common.Component.UIControls.DegradationProfileTab
{
    partial class DegradationProfileControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel1 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel2 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel3 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel4 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel5 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel6 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel7 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel8 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel9 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel10 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel11 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel12 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel13 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel14 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel15 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel16 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel17 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel18 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel19 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel20 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel21 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView3 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel22 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel23 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel24 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel25 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel26 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel27 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel28 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView4 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY2 = new DevExpress.XtraCharts.SecondaryAxisY();
            this.customAxisLabel29 = new DevExpress.XtraCharts.CustomAxisLabel();
            this.customAxisLabel30 = new DevExpress.XtraCharts.CustomAxisLabel();
            this.customAxisLabel31 = new DevExpress.XtraCharts.CustomAxisLabel();
            this.customAxisLabel32 = new DevExpress.XtraCharts.CustomAxisLabel();
            this.customAxisLabel33 = new DevExpress.XtraCharts.CustomAxisLabel();
            this.customAxisLabel34 = new DevExpress.XtraCharts.CustomAxisLabel();
            this.customAxisLabel35 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel4 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView5 = new DevExpress.XtraCharts.SplineSeriesView();
            this.mainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlChart = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageRULScore = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlRULScore = new DevExpress.XtraCharts.ChartControl();
            this.bindingSource_Chart = new System.Windows.Forms.BindingSource();
            this.xtraTabPageSPScore = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlSPScore = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageScoreNative = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlScoreNR = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageSPRUL = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlRULSP = new DevExpress.XtraCharts.ChartControl();
            this.xtraTabPageNRRL = new DevExpress.XtraTab.XtraTabPage();
            this.chartControlNRRL = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTab = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).BeginInit();
            this.mainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChart)).BeginInit();
            this.xtraTabControlChart.SuspendLayout();
            this.xtraTabPageRULScore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRULScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Chart)).BeginInit();
            this.xtraTabPageSPScore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlSPScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
            this.xtraTabPageScoreNative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlScoreNR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).BeginInit();
            this.xtraTabPageSPRUL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRULSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView4)).BeginInit();
            this.xtraTabPageNRRL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlNRRL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTab)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLayoutControl
            // 
            this.mainLayoutControl.Controls.Add(this.xtraTabControlChart);
            this.mainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.mainLayoutControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mainLayoutControl.Name = "mainLayoutControl";
            this.mainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(868, 230, 612, 513);
            this.mainLayoutControl.Root = this.layoutControlGroup1;
            this.mainLayoutControl.Size = new System.Drawing.Size(670, 438);
            this.mainLayoutControl.TabIndex = 0;
            this.mainLayoutControl.Text = "layoutControl1";
            // 
            // xtraTabControlChart
            // 
            this.xtraTabControlChart.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControlChart.Name = "xtraTabControlChart";
            this.xtraTabControlChart.SelectedTabPage = this.xtraTabPageRULScore;
            this.xtraTabControlChart.Size = new System.Drawing.Size(646, 414);
            this.xtraTabControlChart.TabIndex = 19;
            this.xtraTabControlChart.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageRULScore,
            this.xtraTabPageSPScore,
            this.xtraTabPageScoreNative,
            this.xtraTabPageNRRL,
            this.xtraTabPageSPRUL});
            // 
            // xtraTabPageRULScore
            // 
            this.xtraTabPageRULScore.Controls.Add(this.chartControlRULScore);
            this.xtraTabPageRULScore.Name = "xtraTabPageRULScore";
            this.xtraTabPageRULScore.Size = new System.Drawing.Size(640, 383);
            this.xtraTabPageRULScore.Text = "Service State / RL";
            // 
            // chartControlRULScore
            // 
            this.chartControlRULScore.AppearanceNameSerializable = "Light";
            this.chartControlRULScore.DataSource = this.bindingSource_Chart;
            xyDiagram1.AxisX.Reverse = true;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Title.Antialiasing = false;
            xyDiagram1.AxisX.Title.Text = "Remaining Life (%)";
            xyDiagram1.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = true;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "100";
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisX.WholeRange.Auto = false;
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram1.AxisX.WholeRange.MaxValueSerializable = "100";
            xyDiagram1.AxisX.WholeRange.MinValueSerializable = "0";
            customAxisLabel1.AxisValueSerializable = "0";
            customAxisLabel1.Name = "State 0";
            customAxisLabel2.AxisValueSerializable = "1";
            customAxisLabel2.Name = "State 1";
            customAxisLabel3.AxisValueSerializable = "2";
            customAxisLabel3.Name = "State 2";
            customAxisLabel4.AxisValueSerializable = "3";
            customAxisLabel4.Name = "State 3";
            customAxisLabel5.AxisValueSerializable = "4";
            customAxisLabel5.Name = "State 4";
            customAxisLabel6.AxisValueSerializable = "5";
            customAxisLabel6.Name = "State 5";
            customAxisLabel7.AxisValueSerializable = "6";
            customAxisLabel7.Name = "State EoL";
            xyDiagram1.AxisY.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel1,
            customAxisLabel2,
            customAxisLabel3,
            customAxisLabel4,
            customAxisLabel5,
            customAxisLabel6,
            customAxisLabel7});
            xyDiagram1.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisY.Reverse = true;
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Title.Antialiasing = false;
            xyDiagram1.AxisY.Title.Text = "Service State";
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisualRange.Auto = false;
            xyDiagram1.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram1.AxisY.VisualRange.MaxValueSerializable = "6";
            xyDiagram1.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.WholeRange.Auto = false;
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = true;
            xyDiagram1.AxisY.WholeRange.MaxValueSerializable = "6";
            xyDiagram1.AxisY.WholeRange.MinValueSerializable = "0";
            this.chartControlRULScore.Diagram = xyDiagram1;
            this.chartControlRULScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlRULScore.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlRULScore.Location = new System.Drawing.Point(0, 0);
            this.chartControlRULScore.Name = "chartControlRULScore";
            this.chartControlRULScore.PaletteName = "In A Fog";
            this.chartControlRULScore.SeriesDataMember = "Series";
            this.chartControlRULScore.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControlRULScore.SeriesTemplate.ArgumentDataMember = "RULPercentage";
            this.chartControlRULScore.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.chartControlRULScore.SeriesTemplate.CrosshairLabelPattern = "{S}: {A:N0}";
            pointSeriesLabel1.TextPattern = "{A:N0}";
            this.chartControlRULScore.SeriesTemplate.Label = pointSeriesLabel1;
            this.chartControlRULScore.SeriesTemplate.ShowInLegend = false;
            this.chartControlRULScore.SeriesTemplate.ValueDataMembersSerializable = "Condition";
            splineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlRULScore.SeriesTemplate.View = splineSeriesView1;
            this.chartControlRULScore.Size = new System.Drawing.Size(640, 383);
            this.chartControlRULScore.TabIndex = 0;
            chartTitle1.Text = "Consumption Matrix";
            chartTitle1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlRULScore.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // bindingSource_Chart
            // 
            this.bindingSource_Chart.DataSource = typeof(Lorleno.Common.Component.UIControls.DegradationProfileTab.Records.DegradationProfileChartRecord);
            // 
            // xtraTabPageSPScore
            // 
            this.xtraTabPageSPScore.Controls.Add(this.chartControlSPScore);
            this.xtraTabPageSPScore.Name = "xtraTabPageSPScore";
            this.xtraTabPageSPScore.Size = new System.Drawing.Size(640, 383);
            this.xtraTabPageSPScore.Text = "Service State / SP";
            // 
            // chartControlSPScore
            // 
            this.chartControlSPScore.AppearanceNameSerializable = "Light";
            this.chartControlSPScore.DataSource = this.bindingSource_Chart;
            xyDiagram2.AxisX.Reverse = true;
            xyDiagram2.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram2.AxisX.Title.Antialiasing = false;
            xyDiagram2.AxisX.Title.Text = "Service Potential (%)";
            xyDiagram2.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisX.VisualRange.Auto = false;
            xyDiagram2.AxisX.VisualRange.AutoSideMargins = true;
            xyDiagram2.AxisX.VisualRange.MaxValueSerializable = "100";
            xyDiagram2.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram2.AxisX.WholeRange.Auto = false;
            xyDiagram2.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram2.AxisX.WholeRange.MaxValueSerializable = "100";
            xyDiagram2.AxisX.WholeRange.MinValueSerializable = "0";
            customAxisLabel8.AxisValueSerializable = "0";
            customAxisLabel8.Name = "State 0";
            customAxisLabel9.AxisValueSerializable = "1";
            customAxisLabel9.Name = "State 1";
            customAxisLabel10.AxisValueSerializable = "2";
            customAxisLabel10.Name = "State 2";
            customAxisLabel11.AxisValueSerializable = "3";
            customAxisLabel11.Name = "State 3";
            customAxisLabel12.AxisValueSerializable = "4";
            customAxisLabel12.Name = "State 4";
            customAxisLabel13.AxisValueSerializable = "5";
            customAxisLabel13.Name = "State 5";
            customAxisLabel14.AxisValueSerializable = "6";
            customAxisLabel14.Name = "State EoL";
            xyDiagram2.AxisY.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel8,
            customAxisLabel9,
            customAxisLabel10,
            customAxisLabel11,
            customAxisLabel12,
            customAxisLabel13,
            customAxisLabel14});
            xyDiagram2.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram2.AxisY.Reverse = true;
            xyDiagram2.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram2.AxisY.Title.Antialiasing = false;
            xyDiagram2.AxisY.Title.Text = "Service State";
            xyDiagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.VisualRange.Auto = false;
            xyDiagram2.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram2.AxisY.VisualRange.MaxValueSerializable = "6";
            xyDiagram2.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram2.AxisY.WholeRange.Auto = false;
            xyDiagram2.AxisY.WholeRange.AutoSideMargins = true;
            xyDiagram2.AxisY.WholeRange.MaxValueSerializable = "6";
            xyDiagram2.AxisY.WholeRange.MinValueSerializable = "0";
            this.chartControlSPScore.Diagram = xyDiagram2;
            this.chartControlSPScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlSPScore.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlSPScore.Location = new System.Drawing.Point(0, 0);
            this.chartControlSPScore.Name = "chartControlSPScore";
            this.chartControlSPScore.PaletteName = "Foundry";
            this.chartControlSPScore.SeriesDataMember = "Series";
            this.chartControlSPScore.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControlSPScore.SeriesTemplate.ArgumentDataMember = "SPpercentage";
            this.chartControlSPScore.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.chartControlSPScore.SeriesTemplate.CrosshairLabelPattern = "{S}: {A:N0}";
            this.chartControlSPScore.SeriesTemplate.ShowInLegend = false;
            this.chartControlSPScore.SeriesTemplate.ValueDataMembersSerializable = "Condition";
            splineSeriesView2.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlSPScore.SeriesTemplate.View = splineSeriesView2;
            this.chartControlSPScore.Size = new System.Drawing.Size(640, 383);
            this.chartControlSPScore.TabIndex = 0;
            // 
            // xtraTabPageScoreNative
            // 
            this.xtraTabPageScoreNative.Controls.Add(this.chartControlScoreNR);
            this.xtraTabPageScoreNative.Name = "xtraTabPageScoreNative";
            this.xtraTabPageScoreNative.Size = new System.Drawing.Size(640, 383);
            this.xtraTabPageScoreNative.Text = "Service State / NS";
            // 
            // chartControlScoreNR
            // 
            this.chartControlScoreNR.AppearanceNameSerializable = "Light";
            this.chartControlScoreNR.DataSource = this.bindingSource_Chart;
            xyDiagram3.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram3.AxisX.Title.Antialiasing = false;
            xyDiagram3.AxisX.Title.Text = "Native Scale";
            xyDiagram3.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisX.VisualRange.Auto = true;
            xyDiagram3.AxisX.VisualRange.AutoSideMargins = true;
            xyDiagram3.AxisX.WholeRange.Auto = true;
            xyDiagram3.AxisX.WholeRange.AutoSideMargins = true;
            xyDiagram3.AxisX.Label.TextPattern = "{V:N0}";
            customAxisLabel15.AxisValueSerializable = "0";
            customAxisLabel15.Name = "State 0";
            customAxisLabel16.AxisValueSerializable = "1";
            customAxisLabel16.Name = "State 1";
            customAxisLabel17.AxisValueSerializable = "2";
            customAxisLabel17.Name = "State 2";
            customAxisLabel18.AxisValueSerializable = "3";
            customAxisLabel18.Name = "State 3";
            customAxisLabel19.AxisValueSerializable = "4";
            customAxisLabel19.Name = "State 4";
            customAxisLabel20.AxisValueSerializable = "5";
            customAxisLabel20.Name = "State 5";
            customAxisLabel21.AxisValueSerializable = "6";
            customAxisLabel21.Name = "State EoL";
            xyDiagram3.AxisY.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel15,
            customAxisLabel16,
            customAxisLabel17,
            customAxisLabel18,
            customAxisLabel19,
            customAxisLabel20,
            customAxisLabel21});
            xyDiagram3.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram3.AxisY.Reverse = true;
            xyDiagram3.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram3.AxisY.Title.Antialiasing = false;
            xyDiagram3.AxisY.Title.Text = "Service State";
            xyDiagram3.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.VisualRange.Auto = false;
            xyDiagram3.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram3.AxisY.VisualRange.MaxValueSerializable = "6";
            xyDiagram3.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram3.AxisY.WholeRange.Auto = false;
            xyDiagram3.AxisY.WholeRange.AutoSideMargins = true;
            xyDiagram3.AxisY.WholeRange.MaxValueSerializable = "6";
            xyDiagram3.AxisY.WholeRange.MinValueSerializable = "0";
            this.chartControlScoreNR.Diagram = xyDiagram3;
            this.chartControlScoreNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlScoreNR.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlScoreNR.Location = new System.Drawing.Point(0, 0);
            this.chartControlScoreNR.Name = "chartControlScoreNR";
            this.chartControlScoreNR.PaletteName = "In A Fog";
            this.chartControlScoreNR.SeriesDataMember = "Series";
            this.chartControlScoreNR.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControlScoreNR.SeriesTemplate.ArgumentDataMember = "NativeRating";
            this.chartControlScoreNR.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.chartControlScoreNR.SeriesTemplate.CrosshairLabelPattern = "{S}: {A:N0}";
            pointSeriesLabel2.TextPattern = "{A:N0}";
            this.chartControlScoreNR.SeriesTemplate.Label = pointSeriesLabel2;
            this.chartControlScoreNR.SeriesTemplate.ShowInLegend = false;
            this.chartControlScoreNR.SeriesTemplate.ValueDataMembersSerializable = "Condition";
            splineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlScoreNR.SeriesTemplate.View = splineSeriesView3;
            this.chartControlScoreNR.Size = new System.Drawing.Size(640, 383);
            this.chartControlScoreNR.TabIndex = 1;
            chartTitle2.Text = "Consumption Matrix";
            chartTitle2.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlScoreNR.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            this.chartControlScoreNR.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(this.ChartControlScoreNR_BoundDataChanged);
            // 
            // xtraTabPageSPRUL
            // 
            this.xtraTabPageSPRUL.Controls.Add(this.chartControlRULSP);
            this.xtraTabPageSPRUL.Name = "xtraTabPageSPRUL";
            this.xtraTabPageSPRUL.Size = new System.Drawing.Size(640, 383);
            this.xtraTabPageSPRUL.Text = "SP / RL";
            // 
            // chartControlRULSP
            // 
            this.chartControlRULSP.AppearanceNameSerializable = "Light";
            this.chartControlRULSP.AutoLayout = false;
            this.chartControlRULSP.DataSource = this.bindingSource_Chart;
            xyDiagram4.AxisX.Reverse = true;
            xyDiagram4.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram4.AxisX.Title.Antialiasing = false;
            xyDiagram4.AxisX.Title.Text = "Remaining Life (%)";
            xyDiagram4.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisX.VisualRange.Auto = false;
            xyDiagram4.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram4.AxisX.VisualRange.MaxValueSerializable = "100";
            xyDiagram4.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram4.AxisX.VisualRange.SideMarginsValue = 5D;
            xyDiagram4.AxisX.WholeRange.Auto = false;
            xyDiagram4.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram4.AxisX.WholeRange.MaxValueSerializable = "100";
            xyDiagram4.AxisX.WholeRange.MinValueSerializable = "0";
            xyDiagram4.AxisX.WholeRange.SideMarginsValue = 5D;
            xyDiagram4.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram4.AxisY.NumericScaleOptions.GridSpacing = 20D;
            xyDiagram4.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram4.AxisY.Title.Antialiasing = false;
            xyDiagram4.AxisY.Title.Text = "Service Potential (%)";
            xyDiagram4.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.VisualRange.Auto = false;
            xyDiagram4.AxisY.VisualRange.AutoSideMargins = false;
            xyDiagram4.AxisY.VisualRange.MaxValueSerializable = "100";
            xyDiagram4.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram4.AxisY.VisualRange.SideMarginsValue = 5D;
            xyDiagram4.AxisY.WholeRange.Auto = false;
            xyDiagram4.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram4.AxisY.WholeRange.MaxValueSerializable = "100";
            xyDiagram4.AxisY.WholeRange.MinValueSerializable = "0";
            xyDiagram4.AxisY.WholeRange.SideMarginsValue = 5D;
            secondaryAxisY1.AxisID = 0;
            customAxisLabel22.AxisValueSerializable = "100";
            customAxisLabel22.Name = "State 0";
            customAxisLabel23.AxisValueSerializable = "80";
            customAxisLabel23.Name = "State 1";
            customAxisLabel24.AxisValueSerializable = "70";
            customAxisLabel24.Name = "State 2";
            customAxisLabel25.AxisValueSerializable = "50";
            customAxisLabel25.Name = "State 3";
            customAxisLabel26.AxisValueSerializable = "40";
            customAxisLabel26.Name = "State 4";
            customAxisLabel27.AxisValueSerializable = "20";
            customAxisLabel27.Name = "State 5";
            customAxisLabel28.AxisValueSerializable = "0";
            customAxisLabel28.Name = "State EoL";
            secondaryAxisY1.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel22,
            customAxisLabel23,
            customAxisLabel24,
            customAxisLabel25,
            customAxisLabel26,
            customAxisLabel27,
            customAxisLabel28});
            secondaryAxisY1.Label.ResolveOverlappingOptions.AllowHide = false;
            secondaryAxisY1.Name = "ConditionScore";
            secondaryAxisY1.NumericScaleOptions.AutoGrid = false;
            secondaryAxisY1.Tickmarks.MinorVisible = false;
            secondaryAxisY1.Title.Text = "Service State";
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.VisualRange.Auto = false;
            secondaryAxisY1.VisualRange.AutoSideMargins = false;
            secondaryAxisY1.VisualRange.MaxValueSerializable = "100";
            secondaryAxisY1.VisualRange.MinValueSerializable = "0";
            secondaryAxisY1.VisualRange.SideMarginsValue = 5D;
            secondaryAxisY1.WholeRange.Auto = false;
            secondaryAxisY1.WholeRange.AutoSideMargins = false;
            secondaryAxisY1.WholeRange.MaxValueSerializable = "100";
            secondaryAxisY1.WholeRange.MinValueSerializable = "0";
            secondaryAxisY1.WholeRange.SideMarginsValue = 5D;
            xyDiagram4.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chartControlRULSP.Diagram = xyDiagram4;
            this.chartControlRULSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlRULSP.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlRULSP.Location = new System.Drawing.Point(0, 0);
            this.chartControlRULSP.Name = "chartControlRULSP";
            this.chartControlRULSP.PaletteName = "Nature Colors";
            this.chartControlRULSP.SeriesDataMember = "Series";
            this.chartControlRULSP.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControlRULSP.SeriesTemplate.ArgumentDataMember = "RULPercentage";
            this.chartControlRULSP.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.chartControlRULSP.SeriesTemplate.CrosshairLabelPattern = "{S}: ({A:N0} , {V:N0})";
            pointSeriesLabel3.TextPattern = "{V:N0}";
            this.chartControlRULSP.SeriesTemplate.Label = pointSeriesLabel3;
            this.chartControlRULSP.SeriesTemplate.ShowInLegend = false;
            this.chartControlRULSP.SeriesTemplate.ValueDataMembersSerializable = "SPpercentage";
            splineSeriesView4.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlRULSP.SeriesTemplate.View = splineSeriesView4;
            this.chartControlRULSP.Size = new System.Drawing.Size(640, 383);
            this.chartControlRULSP.TabIndex = 0;
            // 
            // xtraTabPageNRRL
            // 
            this.xtraTabPageNRRL.Controls.Add(this.chartControlNRRL);
            this.xtraTabPageNRRL.Name = "xtraTabPageNRRL";
            this.xtraTabPageNRRL.Size = new System.Drawing.Size(640, 383);
            this.xtraTabPageNRRL.Text = "NS / RL";
            // 
            // chartControlNRRL
            // 
            this.chartControlNRRL.AppearanceNameSerializable = "Light";
            this.chartControlNRRL.AutoLayout = false;
            this.chartControlNRRL.DataSource = this.bindingSource_Chart;
            xyDiagram5.AxisX.Reverse = true;
            xyDiagram5.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram5.AxisX.Title.Antialiasing = false;
            xyDiagram5.AxisX.Title.Text = "Remaining Life (%)";
            xyDiagram5.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisX.VisualRange.Auto = false;
            xyDiagram5.AxisX.VisualRange.AutoSideMargins = false;
            xyDiagram5.AxisX.VisualRange.MaxValueSerializable = "100";
            xyDiagram5.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram5.AxisX.VisualRange.SideMarginsValue = 5D;
            xyDiagram5.AxisX.WholeRange.Auto = false;
            xyDiagram5.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram5.AxisX.WholeRange.MaxValueSerializable = "100";
            xyDiagram5.AxisX.WholeRange.MinValueSerializable = "0";
            xyDiagram5.AxisX.WholeRange.SideMarginsValue = 5D;
            xyDiagram5.AxisY.Reverse = true;
            xyDiagram5.AxisY.NumericScaleOptions.AutoGrid = true;
            xyDiagram5.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram5.AxisY.Title.Antialiasing = false;
            xyDiagram5.AxisY.Title.Text = "Native Scale";
            xyDiagram5.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.VisualRange.Auto = true;
            xyDiagram5.AxisY.WholeRange.Auto = true;
            xyDiagram5.AxisY.Label.TextPattern = "{V:N0}";
            secondaryAxisY2.AxisID = 0;
            this.customAxisLabel29.AxisValueSerializable = "100";
            this.customAxisLabel29.Name = "State 0";
            this.customAxisLabel30.AxisValueSerializable = "80";
            this.customAxisLabel30.Name = "State 1";
            this.customAxisLabel31.AxisValueSerializable = "70";
            this.customAxisLabel31.Name = "State 2";
            this.customAxisLabel32.AxisValueSerializable = "50";
            this.customAxisLabel32.Name = "State 3";
            this.customAxisLabel33.AxisValueSerializable = "40";
            this.customAxisLabel33.Name = "State 4";
            this.customAxisLabel34.AxisValueSerializable = "20";
            this.customAxisLabel34.Name = "State 5";
            this.customAxisLabel35.AxisValueSerializable = "0";
            this.customAxisLabel35.Name = "State EoL";
            secondaryAxisY2.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            this.customAxisLabel29,
            this.customAxisLabel30,
            this.customAxisLabel31,
            this.customAxisLabel32,
            this.customAxisLabel33,
            this.customAxisLabel34,
            this.customAxisLabel35});
            secondaryAxisY2.Label.ResolveOverlappingOptions.AllowHide = false;
            secondaryAxisY2.Name = "ConditionScore";
            secondaryAxisY2.NumericScaleOptions.AutoGrid = false;
            secondaryAxisY2.Tickmarks.MinorVisible = false;
            secondaryAxisY2.Title.Text = "Service State";
            secondaryAxisY2.VisibleInPanesSerializable = "-1";
            secondaryAxisY2.VisualRange.Auto = false;
            secondaryAxisY2.VisualRange.MaxValueSerializable = "100";
            secondaryAxisY2.VisualRange.MinValueSerializable = "0";
            secondaryAxisY2.WholeRange.Auto = false;
            secondaryAxisY2.WholeRange.MaxValueSerializable = "100";
            secondaryAxisY2.WholeRange.MinValueSerializable = "0";
            xyDiagram5.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY2});
            this.chartControlNRRL.Diagram = xyDiagram5;
            this.chartControlNRRL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlNRRL.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControlNRRL.Location = new System.Drawing.Point(0, 0);
            this.chartControlNRRL.Name = "chartControlNRRL";
            this.chartControlNRRL.PaletteName = "Nature Colors";
            this.chartControlNRRL.SeriesDataMember = "Series";
            this.chartControlNRRL.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControlNRRL.SeriesTemplate.ArgumentDataMember = "RULPercentage";
            this.chartControlNRRL.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.chartControlNRRL.SeriesTemplate.CrosshairLabelPattern = "{S}: ({A:N0} , {V:N0})";
            pointSeriesLabel4.TextPattern = "{V:N0}";
            this.chartControlNRRL.SeriesTemplate.Label = pointSeriesLabel4;
            this.chartControlNRRL.SeriesTemplate.ShowInLegend = false;
            this.chartControlNRRL.SeriesTemplate.ValueDataMembersSerializable = "NativeRating";
            splineSeriesView5.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlNRRL.SeriesTemplate.View = splineSeriesView5;
            this.chartControlNRRL.Size = new System.Drawing.Size(640, 383);
            this.chartControlNRRL.TabIndex = 1;
            this.chartControlNRRL.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(this.ChartControlNRRL_BoundDataChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTab});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(670, 438);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemTab
            // 
            this.layoutControlItemTab.Control = this.xtraTabControlChart;
            this.layoutControlItemTab.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTab.Name = "layoutControlItemTab";
            this.layoutControlItemTab.Size = new System.Drawing.Size(650, 418);
            this.layoutControlItemTab.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTab.TextVisible = false;
            // 
            // DegradationProfileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainLayoutControl);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "DegradationProfileControl";
            this.Size = new System.Drawing.Size(670, 438);
            ((System.ComponentModel.ISupportInitialize)(this.mainLayoutControl)).EndInit();
            this.mainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlChart)).EndInit();
            this.xtraTabControlChart.ResumeLayout(false);
            this.xtraTabPageRULScore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRULScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Chart)).EndInit();
            this.xtraTabPageSPScore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlSPScore)).EndInit();
            this.xtraTabPageScoreNative.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlScoreNR)).EndInit();
            this.xtraTabPageSPRUL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlRULSP)).EndInit();
            this.xtraTabPageNRRL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlNRRL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTab)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl mainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlChart;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRULScore;
        private DevExpress.XtraCharts.ChartControl chartControlRULScore;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSPScore;
        private DevExpress.XtraCharts.ChartControl chartControlSPScore;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSPRUL;
        private DevExpress.XtraCharts.ChartControl chartControlRULSP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTab;
        private System.Windows.Forms.BindingSource bindingSource_Chart;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageScoreNative;
        private DevExpress.XtraCharts.ChartControl chartControlScoreNR;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNRRL;
        private DevExpress.XtraCharts.ChartControl chartControlNRRL;
        private DevExpress.XtraCharts.CustomAxisLabel customAxisLabel29;
        private DevExpress.XtraCharts.CustomAxisLabel customAxisLabel30;
        private DevExpress.XtraCharts.CustomAxisLabel customAxisLabel31;
        private DevExpress.XtraCharts.CustomAxisLabel customAxisLabel32;
        private DevExpress.XtraCharts.CustomAxisLabel customAxisLabel33;
        private DevExpress.XtraCharts.CustomAxisLabel customAxisLabel34;
        private DevExpress.XtraCharts.CustomAxisLabel customAxisLabel35;
    }
}
