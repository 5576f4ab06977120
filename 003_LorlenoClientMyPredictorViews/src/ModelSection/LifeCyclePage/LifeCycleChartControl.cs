/*
 * Shows one list of life-cycle records as three spline charts on tabs. Each chart plots service
 * state against a different record field: Value, SP and DM. All three charts share
 * bindingSource_Chart, so LoadData refreshes them together, and each record's Series field splits
 * the rows into chart series. The paired attach and clear methods add or remove one custom-draw
 * handler on all three charts. Removal only works with the same delegate that was attached. After
 * each rebind, the DM chart sets its X axis direction from the data.
 */
using Lorleno.Common;
using Lorleno.Common.Component;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage
{
    public class LifeCycleChartControl : UserControl
    {
        private IContainer components;
        private LayoutControl mainLayoutControl;
        private LayoutControlGroup layoutControlGroup1;
        private XtraTabControl xtraTabControlChart;
        private XtraTabPage xtraTabPageRULScore;
        private ChartControl chartControlRULScore;
        private XtraTabPage xtraTabPageSPScore;
        private ChartControl chartControlSPScore;
        private LayoutControlItem layoutControlItemTab;
        private BindingSource bindingSource_Chart;
        private XtraTabPage xtraTabPageScoreNative;
        private ChartControl chartControlScoreNR;

        public LifeCycleChartControl()
        {
            InitializeComponent();

            // The tab pages exist only after InitializeComponent has run, so styling must follow
            // it.
            UtilView.SetXtraTabPage_ActiveTabAppearance(
                new[] { xtraTabPageScoreNative, xtraTabPageRULScore, xtraTabPageSPScore });
        }

        public void LoadData(BindingList<LifeCycleChartRecord> ds)
        {
            bindingSource_Chart.LoadData(ds);
            // The SP and DM templates already enable labels in the designer, but the RUL template
            // does not, so this line is what turns its labels on.
            chartControlRULScore.SeriesTemplate.LabelsVisibility = DefaultBoolean.True;
            chartControlSPScore.SeriesTemplate.LabelsVisibility = DefaultBoolean.True;
            chartControlScoreNR.SeriesTemplate.LabelsVisibility = DefaultBoolean.True;
        }

        public ChartControl[] GetChartControls()
        {
            return new[] { chartControlRULScore, chartControlSPScore, chartControlScoreNR };
        }

        public bool IsDmChartControl(ChartControl chart)
        {
            // Matches by Name, not by reference, so any chart named "chartControlScoreNR" counts.
            return chart.Name == chartControlScoreNR.Name;
        }

        public void RefreshCharts()
        {
            chartControlRULScore.Refresh();
            chartControlSPScore.Refresh();
            chartControlScoreNR.Refresh();
        }

        public void CustomDrawCrosshair(CustomDrawCrosshairEventHandler customDrawCrosshairEvent)
        {
            // A null handler is skipped rather than subscribed to all three charts.
            if (customDrawCrosshairEvent == null) return;

            chartControlRULScore.CustomDrawCrosshair += customDrawCrosshairEvent;
            chartControlSPScore.CustomDrawCrosshair += customDrawCrosshairEvent;
            chartControlScoreNR.CustomDrawCrosshair += customDrawCrosshairEvent;
        }

        public void CustomDrawSeriesPoint(CustomDrawSeriesPointEventHandler customDrawSeriesPointEvent)
        {
            if (customDrawSeriesPointEvent == null) return;

            chartControlRULScore.CustomDrawSeriesPoint += customDrawSeriesPointEvent;
            chartControlSPScore.CustomDrawSeriesPoint += customDrawSeriesPointEvent;
            chartControlScoreNR.CustomDrawSeriesPoint += customDrawSeriesPointEvent;
        }

        public void ClearCustomDrawSeriesPoint(CustomDrawSeriesPointEventHandler customDrawSeriesPointEvent)
        {
            // Removes from all three charts, pairing with CustomDrawSeriesPoint.
            if (customDrawSeriesPointEvent == null) return;

            chartControlRULScore.CustomDrawSeriesPoint -= customDrawSeriesPointEvent;
            chartControlSPScore.CustomDrawSeriesPoint -= customDrawSeriesPointEvent;
            chartControlScoreNR.CustomDrawSeriesPoint -= customDrawSeriesPointEvent;
        }

        public void ClearCustomDrawCrosshair(CustomDrawCrosshairEventHandler customDrawCrosshairEvent)
        {
            if (customDrawCrosshairEvent == null) return;

            chartControlRULScore.CustomDrawCrosshair -= customDrawCrosshairEvent;
            chartControlSPScore.CustomDrawCrosshair -= customDrawCrosshairEvent;
            chartControlScoreNR.CustomDrawCrosshair -= customDrawCrosshairEvent;
        }

        /// <summary>
        /// Runs after every rebind of the DM chart and chooses its X direction from that series' DM
        /// values.
        /// </summary>
        private void ChartControlScoreNR_BoundDataChanged(object sender, System.EventArgs e)
        {
            var chartControl = (ChartControl)sender;
            // With zero or several series bound, the axis keeps its current direction.
            if (chartControl.Series.Count != 1)
                return;

            var ds = bindingSource_Chart.DataSource as BindingList<LifeCycleChartRecord>;
            if (ds == null)
                return;

            var stateZero = ds.FirstOrDefault(d => d.Series == chartControl.Series[0].Name && d.Argument == "State 0");
            var stateFive = ds.FirstOrDefault(d => d.Series == chartControl.Series[0].Name && d.Argument == "State 5");

            // If either end-state row is missing, nothing changes. For example, DM 80 at State 0
            // and 20 at State 5 sets Reverse to true, while 20 and 80 sets it false.
            if (stateZero == null || stateFive == null)
                return;

            ((XYDiagram)chartControl.Diagram).AxisX.Reverse = stateZero.DM > stateFive.DM;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components holds designer-created items that need disposal with this control.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three Y axes are fixed to 0–6 and reversed, with custom labels "State 0"–"State 5"
        /// and "State EoL" at 6. The SP X axis is fixed to 0–100 and reversed, the RUL X axis is
        /// reversed, and the DM X axis starts unreversed until its bound-data handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram rulDiagram = new XYDiagram();
            CustomAxisLabel rulState0 = new CustomAxisLabel();
            CustomAxisLabel rulState1 = new CustomAxisLabel();
            CustomAxisLabel rulState2 = new CustomAxisLabel();
            CustomAxisLabel rulState3 = new CustomAxisLabel();
            CustomAxisLabel rulState4 = new CustomAxisLabel();
            CustomAxisLabel rulState5 = new CustomAxisLabel();
            CustomAxisLabel rulStateEoL = new CustomAxisLabel();
            PointSeriesLabel rulLabel = new PointSeriesLabel();
            SplineSeriesView rulView = new SplineSeriesView();
            ChartTitle rulTitle = new ChartTitle();
            XYDiagram spDiagram = new XYDiagram();
            CustomAxisLabel spState0 = new CustomAxisLabel();
            CustomAxisLabel spState1 = new CustomAxisLabel();
            CustomAxisLabel spState2 = new CustomAxisLabel();
            CustomAxisLabel spState3 = new CustomAxisLabel();
            CustomAxisLabel spState4 = new CustomAxisLabel();
            CustomAxisLabel spState5 = new CustomAxisLabel();
            CustomAxisLabel spStateEoL = new CustomAxisLabel();
            PointSeriesLabel spLabel = new PointSeriesLabel();
            SplineSeriesView spView = new SplineSeriesView();
            XYDiagram nsDiagram = new XYDiagram();
            CustomAxisLabel nsState0 = new CustomAxisLabel();
            CustomAxisLabel nsState1 = new CustomAxisLabel();
            CustomAxisLabel nsState2 = new CustomAxisLabel();
            CustomAxisLabel nsState3 = new CustomAxisLabel();
            CustomAxisLabel nsState4 = new CustomAxisLabel();
            CustomAxisLabel nsState5 = new CustomAxisLabel();
            CustomAxisLabel nsStateEoL = new CustomAxisLabel();
            PointSeriesLabel nsLabel = new PointSeriesLabel();
            SplineSeriesView nsView = new SplineSeriesView();
            this.mainLayoutControl = new LayoutControl();
            this.xtraTabControlChart = new XtraTabControl();
            this.xtraTabPageRULScore = new XtraTabPage();
            this.chartControlRULScore = new ChartControl();
            this.bindingSource_Chart = new BindingSource();
            this.xtraTabPageSPScore = new XtraTabPage();
            this.chartControlSPScore = new ChartControl();
            this.xtraTabPageScoreNative = new XtraTabPage();
            this.chartControlScoreNR = new ChartControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItemTab = new LayoutControlItem();
            ((ISupportInitialize)(this.mainLayoutControl)).BeginInit();
            this.mainLayoutControl.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControlChart)).BeginInit();
            this.xtraTabControlChart.SuspendLayout();
            this.xtraTabPageRULScore.SuspendLayout();
            ((ISupportInitialize)(this.chartControlRULScore)).BeginInit();
            ((ISupportInitialize)(rulDiagram)).BeginInit();
            ((ISupportInitialize)(rulLabel)).BeginInit();
            ((ISupportInitialize)(rulView)).BeginInit();
            ((ISupportInitialize)(this.bindingSource_Chart)).BeginInit();
            this.xtraTabPageSPScore.SuspendLayout();
            ((ISupportInitialize)(this.chartControlSPScore)).BeginInit();
            ((ISupportInitialize)(spDiagram)).BeginInit();
            ((ISupportInitialize)(spLabel)).BeginInit();
            ((ISupportInitialize)(spView)).BeginInit();
            this.xtraTabPageScoreNative.SuspendLayout();
            ((ISupportInitialize)(this.chartControlScoreNR)).BeginInit();
            ((ISupportInitialize)(nsDiagram)).BeginInit();
            ((ISupportInitialize)(nsLabel)).BeginInit();
            ((ISupportInitialize)(nsView)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemTab)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLayoutControl
            // 
            this.mainLayoutControl.Controls.Add(this.xtraTabControlChart);
            this.mainLayoutControl.Dock = DockStyle.Fill;
            this.mainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.mainLayoutControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mainLayoutControl.Name = "mainLayoutControl";
            this.mainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(868, 230, 612, 513);
            this.mainLayoutControl.Root = this.layoutControlGroup1;
            this.mainLayoutControl.Size = new System.Drawing.Size(699, 552);
            this.mainLayoutControl.TabIndex = 0;
            this.mainLayoutControl.Text = "layoutControl1";
            // 
            // xtraTabControlChart
            // 
            this.xtraTabControlChart.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControlChart.Name = "xtraTabControlChart";
            this.xtraTabControlChart.SelectedTabPage = this.xtraTabPageRULScore;
            this.xtraTabControlChart.Size = new System.Drawing.Size(675, 528);
            this.xtraTabControlChart.TabIndex = 19;
            this.xtraTabControlChart.TabPages.AddRange(new XtraTabPage[] {
            this.xtraTabPageRULScore,
            this.xtraTabPageSPScore,
            this.xtraTabPageScoreNative});
            // 
            // xtraTabPageRULScore
            // 
            this.xtraTabPageRULScore.Controls.Add(this.chartControlRULScore);
            this.xtraTabPageRULScore.Name = "xtraTabPageRULScore";
            this.xtraTabPageRULScore.Size = new System.Drawing.Size(669, 497);
            this.xtraTabPageRULScore.Text = "Service State / RL";
            // 
            // chartControlRULScore
            // 
            this.chartControlRULScore.AppearanceNameSerializable = "Light";
            this.chartControlRULScore.AutoLayout = false;
            this.chartControlRULScore.DataSource = this.bindingSource_Chart;
            rulDiagram.AxisX.Reverse = true;
            rulDiagram.AxisX.Tickmarks.MinorVisible = false;
            rulDiagram.AxisX.Title.Antialiasing = false;
            rulDiagram.AxisX.Title.Text = "Remaining Life (%)";
            rulDiagram.AxisX.Title.Visibility = DefaultBoolean.True;
            rulDiagram.AxisX.VisibleInPanesSerializable = "-1";
            rulDiagram.AxisX.WholeRange.AutoSideMargins = true;
            rulState0.AxisValueSerializable = "0";
            rulState0.Name = "State 0";
            rulState1.AxisValueSerializable = "1";
            rulState1.Name = "State 1";
            rulState2.AxisValueSerializable = "2";
            rulState2.Name = "State 2";
            rulState3.AxisValueSerializable = "3";
            rulState3.Name = "State 3";
            rulState4.AxisValueSerializable = "4";
            rulState4.Name = "State 4";
            rulState5.AxisValueSerializable = "5";
            rulState5.Name = "State 5";
            rulStateEoL.AxisValueSerializable = "6";
            rulStateEoL.Name = "State EoL";
            rulDiagram.AxisY.CustomLabels.AddRange(new CustomAxisLabel[] {
            rulState0,
            rulState1,
            rulState2,
            rulState3,
            rulState4,
            rulState5,
            rulStateEoL});
            rulDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
            rulDiagram.AxisY.Reverse = true;
            rulDiagram.AxisY.Tickmarks.MinorVisible = false;
            rulDiagram.AxisY.Title.Antialiasing = false;
            rulDiagram.AxisY.Title.Text = "Service State";
            rulDiagram.AxisY.Title.Visibility = DefaultBoolean.True;
            rulDiagram.AxisY.VisibleInPanesSerializable = "-1";
            rulDiagram.AxisY.VisualRange.Auto = false;
            rulDiagram.AxisY.VisualRange.AutoSideMargins = true;
            rulDiagram.AxisY.VisualRange.MaxValueSerializable = "6";
            rulDiagram.AxisY.VisualRange.MinValueSerializable = "0";
            rulDiagram.AxisY.WholeRange.Auto = false;
            rulDiagram.AxisY.WholeRange.AutoSideMargins = true;
            rulDiagram.AxisY.WholeRange.MaxValueSerializable = "6";
            rulDiagram.AxisY.WholeRange.MinValueSerializable = "0";
            this.chartControlRULScore.Diagram = rulDiagram;
            this.chartControlRULScore.Dock = DockStyle.Fill;
            this.chartControlRULScore.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.chartControlRULScore.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this.chartControlRULScore.Legend.Direction = LegendDirection.LeftToRight;
            this.chartControlRULScore.Legend.EquallySpacedItems = true;
            this.chartControlRULScore.SeriesTemplate.ShowInLegend = true;
            this.chartControlRULScore.Legend.Visibility = DefaultBoolean.False;
            this.chartControlRULScore.Location = new System.Drawing.Point(0, 0);
            this.chartControlRULScore.Name = "chartControlRULScore";
            this.chartControlRULScore.PaletteName = "Nature Colors";
            this.chartControlRULScore.SeriesDataMember = "Series";
            this.chartControlRULScore.SeriesSerializable = new Series[0];
            this.chartControlRULScore.SeriesTemplate.ArgumentDataMember = "Value";
            this.chartControlRULScore.SeriesTemplate.ArgumentScaleType = ScaleType.Numerical;
            this.chartControlRULScore.SeriesTemplate.CrosshairLabelPattern = "{S}: {A:N0}";
            rulLabel.TextPattern = "{A:N0}";
            this.chartControlRULScore.SeriesTemplate.Label = rulLabel;
            this.chartControlRULScore.SeriesTemplate.ValueDataMembersSerializable = "Hierarchy";
            rulView.MarkerVisibility = DefaultBoolean.True;
            this.chartControlRULScore.SeriesTemplate.View = rulView;
            this.chartControlRULScore.Size = new System.Drawing.Size(669, 497);
            this.chartControlRULScore.TabIndex = 0;
            rulTitle.Text = "Consumption Matrix";
            rulTitle.Visibility = DefaultBoolean.False;
            this.chartControlRULScore.Titles.AddRange(new ChartTitle[] {
            rulTitle});
            // 
            // bindingSource_Chart
            // 
            this.bindingSource_Chart.DataSource = typeof(LifeCycleChartRecord);
            // 
            // xtraTabPageSPScore
            // 
            this.xtraTabPageSPScore.Controls.Add(this.chartControlSPScore);
            this.xtraTabPageSPScore.Name = "xtraTabPageSPScore";
            this.xtraTabPageSPScore.Size = new System.Drawing.Size(669, 497);
            this.xtraTabPageSPScore.Text = "Service State / SP";
            // 
            // chartControlSPScore
            // 
            this.chartControlSPScore.AutoLayout = false;
            this.chartControlSPScore.DataSource = this.bindingSource_Chart;
            spDiagram.AxisX.Reverse = true;
            spDiagram.AxisX.Tickmarks.MinorVisible = false;
            spDiagram.AxisX.Title.Antialiasing = false;
            spDiagram.AxisX.Title.Text = "Service Potential (%)";
            spDiagram.AxisX.Title.Visibility = DefaultBoolean.True;
            spDiagram.AxisX.VisibleInPanesSerializable = "-1";
            spDiagram.AxisX.VisualRange.Auto = false;
            spDiagram.AxisX.VisualRange.AutoSideMargins = true;
            spDiagram.AxisX.VisualRange.MaxValueSerializable = "100";
            spDiagram.AxisX.VisualRange.MinValueSerializable = "0";
            spDiagram.AxisX.WholeRange.Auto = false;
            spDiagram.AxisX.WholeRange.AutoSideMargins = true;
            spDiagram.AxisX.WholeRange.MaxValueSerializable = "100";
            spDiagram.AxisX.WholeRange.MinValueSerializable = "0";
            spState0.AxisValueSerializable = "0";
            spState0.Name = "State 0";
            spState1.AxisValueSerializable = "1";
            spState1.Name = "State 1";
            spState2.AxisValueSerializable = "2";
            spState2.Name = "State 2";
            spState3.AxisValueSerializable = "3";
            spState3.Name = "State 3";
            spState4.AxisValueSerializable = "4";
            spState4.Name = "State 4";
            spState5.AxisValueSerializable = "5";
            spState5.Name = "State 5";
            spStateEoL.AxisValueSerializable = "6";
            spStateEoL.Name = "State EoL";
            spDiagram.AxisY.CustomLabels.AddRange(new CustomAxisLabel[] {
            spState0,
            spState1,
            spState2,
            spState3,
            spState4,
            spState5,
            spStateEoL});
            spDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
            spDiagram.AxisY.Reverse = true;
            spDiagram.AxisY.Tickmarks.MinorVisible = false;
            spDiagram.AxisY.Title.Antialiasing = false;
            spDiagram.AxisY.Title.Text = "Service State";
            spDiagram.AxisY.Title.Visibility = DefaultBoolean.True;
            spDiagram.AxisY.VisibleInPanesSerializable = "-1";
            spDiagram.AxisY.VisualRange.Auto = false;
            spDiagram.AxisY.VisualRange.AutoSideMargins = true;
            spDiagram.AxisY.VisualRange.MaxValueSerializable = "6";
            spDiagram.AxisY.VisualRange.MinValueSerializable = "0";
            spDiagram.AxisY.WholeRange.Auto = false;
            spDiagram.AxisY.WholeRange.AutoSideMargins = true;
            spDiagram.AxisY.WholeRange.MaxValueSerializable = "6";
            spDiagram.AxisY.WholeRange.MinValueSerializable = "0";
            this.chartControlSPScore.Diagram = spDiagram;
            this.chartControlSPScore.Dock = DockStyle.Fill;
            this.chartControlSPScore.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.chartControlSPScore.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this.chartControlSPScore.Legend.Direction = LegendDirection.LeftToRight;
            this.chartControlSPScore.Legend.EquallySpacedItems = true;
            this.chartControlSPScore.Location = new System.Drawing.Point(0, 0);
            this.chartControlSPScore.Legend.Visibility = DefaultBoolean.False;
            this.chartControlSPScore.Name = "chartControlSPScore";
            this.chartControlSPScore.PaletteName = "Nature Colors";
            this.chartControlSPScore.SeriesDataMember = "Series";
            this.chartControlSPScore.SeriesSerializable = new Series[0];
            this.chartControlSPScore.SeriesTemplate.ArgumentDataMember = "SP";
            this.chartControlSPScore.SeriesTemplate.ArgumentScaleType = ScaleType.Numerical;
            this.chartControlSPScore.SeriesTemplate.CrosshairLabelPattern = "{S}: {A:N0}";
            spLabel.ResolveOverlappingMode = ResolveOverlappingMode.JustifyAroundPoint;
            spLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            this.chartControlSPScore.SeriesTemplate.Label = spLabel;
            this.chartControlSPScore.SeriesTemplate.LabelsVisibility = DefaultBoolean.True;
            this.chartControlSPScore.SeriesTemplate.ValueDataMembersSerializable = "Hierarchy";
            spView.MarkerVisibility = DefaultBoolean.True;
            this.chartControlSPScore.SeriesTemplate.View = spView;
            this.chartControlSPScore.Size = new System.Drawing.Size(669, 497);
            this.chartControlSPScore.TabIndex = 0;
            // 
            // xtraTabPageScoreNative
            // 
            this.xtraTabPageScoreNative.Controls.Add(this.chartControlScoreNR);
            this.xtraTabPageScoreNative.Name = "xtraTabPageScoreNative";
            this.xtraTabPageScoreNative.Size = new System.Drawing.Size(669, 497);
            this.xtraTabPageScoreNative.Text = "Service State / NS";
            // 
            // chartControlScoreNR
            // 
            this.chartControlScoreNR.AutoLayout = false;
            this.chartControlScoreNR.DataSource = this.bindingSource_Chart;
            nsDiagram.AxisX.Tickmarks.MinorVisible = false;
            nsDiagram.AxisX.Title.Antialiasing = false;
            nsDiagram.AxisX.Title.Text = "Native Scale";
            nsDiagram.AxisX.Title.Visibility = DefaultBoolean.True;
            nsDiagram.AxisX.VisibleInPanesSerializable = "-1";
            nsDiagram.AxisX.WholeRange.AutoSideMargins = true;
            nsState0.AxisValueSerializable = "0";
            nsState0.Name = "State 0";
            nsState1.AxisValueSerializable = "1";
            nsState1.Name = "State 1";
            nsState2.AxisValueSerializable = "2";
            nsState2.Name = "State 2";
            nsState3.AxisValueSerializable = "3";
            nsState3.Name = "State 3";
            nsState4.AxisValueSerializable = "4";
            nsState4.Name = "State 4";
            nsState5.AxisValueSerializable = "5";
            nsState5.Name = "State 5";
            nsStateEoL.AxisValueSerializable = "6";
            nsStateEoL.Name = "State EoL";
            nsDiagram.AxisY.CustomLabels.AddRange(new CustomAxisLabel[] {
            nsState0,
            nsState1,
            nsState2,
            nsState3,
            nsState4,
            nsState5,
            nsStateEoL});
            nsDiagram.AxisY.NumericScaleOptions.AutoGrid = false;
            nsDiagram.AxisY.Reverse = true;
            nsDiagram.AxisY.Tickmarks.MinorVisible = false;
            nsDiagram.AxisY.Title.Antialiasing = false;
            nsDiagram.AxisY.Title.Text = "Service State";
            nsDiagram.AxisY.Title.Visibility = DefaultBoolean.True;
            nsDiagram.AxisY.VisibleInPanesSerializable = "-1";
            nsDiagram.AxisY.VisualRange.Auto = false;
            nsDiagram.AxisY.VisualRange.AutoSideMargins = true;
            nsDiagram.AxisY.VisualRange.MaxValueSerializable = "6";
            nsDiagram.AxisY.VisualRange.MinValueSerializable = "0";
            nsDiagram.AxisY.WholeRange.Auto = false;
            nsDiagram.AxisY.WholeRange.AutoSideMargins = true;
            nsDiagram.AxisY.WholeRange.MaxValueSerializable = "6";
            nsDiagram.AxisY.WholeRange.MinValueSerializable = "0";
            nsDiagram.LabelsResolveOverlappingMinIndent = 0;
            this.chartControlScoreNR.Diagram = nsDiagram;
            this.chartControlScoreNR.Dock = DockStyle.Fill;
            this.chartControlScoreNR.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
            this.chartControlScoreNR.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            this.chartControlScoreNR.Legend.Direction = LegendDirection.LeftToRight;
            this.chartControlScoreNR.Legend.EquallySpacedItems = true;
            this.chartControlScoreNR.Legend.Visibility = DefaultBoolean.False;
            this.chartControlScoreNR.Location = new System.Drawing.Point(0, 0);
            this.chartControlScoreNR.Name = "chartControlScoreNR";
            this.chartControlScoreNR.PaletteName = "Nature Colors";
            this.chartControlScoreNR.SeriesDataMember = "Series";
            this.chartControlScoreNR.SeriesSerializable = new Series[0];
            this.chartControlScoreNR.SeriesTemplate.ArgumentDataMember = "DM";
            this.chartControlScoreNR.SeriesTemplate.ArgumentScaleType = ScaleType.Numerical;
            this.chartControlScoreNR.SeriesTemplate.CrosshairLabelPattern = "{S}: {A:N0}";
            nsLabel.ResolveOverlappingMode = ResolveOverlappingMode.JustifyAroundPoint;
            nsLabel.TextPattern = "{A:N0}";
            this.chartControlScoreNR.SeriesTemplate.Label = nsLabel;
            this.chartControlScoreNR.SeriesTemplate.LabelsVisibility = DefaultBoolean.True;
            this.chartControlScoreNR.SeriesTemplate.ValueDataMembersSerializable = "Hierarchy";
            nsView.MarkerVisibility = DefaultBoolean.True;
            this.chartControlScoreNR.SeriesTemplate.View = nsView;
            this.chartControlScoreNR.Size = new System.Drawing.Size(669, 497);
            this.chartControlScoreNR.TabIndex = 1;
            this.chartControlScoreNR.BoundDataChanged += new BoundDataChangedEventHandler(this.ChartControlScoreNR_BoundDataChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItemTab});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(699, 552);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemTab
            // 
            this.layoutControlItemTab.Control = this.xtraTabControlChart;
            this.layoutControlItemTab.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTab.Name = "layoutControlItemTab";
            this.layoutControlItemTab.Size = new System.Drawing.Size(679, 532);
            this.layoutControlItemTab.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTab.TextVisible = false;
            // 
            // LifeCycleChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.mainLayoutControl);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LifeCycleChartControl";
            this.Size = new System.Drawing.Size(699, 552);
            ((ISupportInitialize)(this.mainLayoutControl)).EndInit();
            this.mainLayoutControl.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControlChart)).EndInit();
            this.xtraTabControlChart.ResumeLayout(false);
            this.xtraTabPageRULScore.ResumeLayout(false);
            ((ISupportInitialize)(rulDiagram)).EndInit();
            ((ISupportInitialize)(rulLabel)).EndInit();
            ((ISupportInitialize)(rulView)).EndInit();
            ((ISupportInitialize)(this.chartControlRULScore)).EndInit();
            ((ISupportInitialize)(this.bindingSource_Chart)).EndInit();
            this.xtraTabPageSPScore.ResumeLayout(false);
            ((ISupportInitialize)(spDiagram)).EndInit();
            ((ISupportInitialize)(spLabel)).EndInit();
            ((ISupportInitialize)(spView)).EndInit();
            ((ISupportInitialize)(this.chartControlSPScore)).EndInit();
            this.xtraTabPageScoreNative.ResumeLayout(false);
            ((ISupportInitialize)(nsDiagram)).EndInit();
            ((ISupportInitialize)(nsLabel)).EndInit();
            ((ISupportInitialize)(nsView)).EndInit();
            ((ISupportInitialize)(this.chartControlScoreNR)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemTab)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
