/*
 * Builds a landscape DevExpress report whose header band holds a title, the simulation name, the
 * print date and time, and a stacked bar chart of capital funding by year. The parameterless
 * constructor lays out the controls through InitializeComponent, then titles the Y axis. The data
 * constructor calls it first, then fills the labels and swaps the designer's placeholder series
 * for one series per data column. It finally pins the X axis to the analysis period.
 */
using System.Drawing;
using DevExpress.XtraCharts;

namespace Lorleno.Client.MyPredictor.Report.StaticReports
{
    public class LifeCycleCapitalProfileReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;

        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        DevExpress.XtraReports.UI.XRChart xrChartSpending;
        DevExpress.XtraReports.UI.XRLabel xrLabelReport;
        DevExpress.XtraReports.UI.XRLabel xrLabelSimulation;
        DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        DevExpress.XtraReports.UI.XRLabel xrLabelSimulationName;
        DevExpress.XtraReports.UI.XRLabel xrLabelDate;
        XYDiagram xyDiagram1;

        public LifeCycleCapitalProfileReport()
        {
            InitializeComponent();
            // xyDiagram1 only exists after InitializeComponent runs, so this must come second.
            xyDiagram1.AxisY.Title.Text = Lorleno.Common.Component.UtilView.FormatCurrency("Capital Funding ({0})");
        }

        /// <summary>
        /// Each column of dv other than the year and asset-id columns becomes one stacked layer,
        /// plotted against result_year.
        /// </summary>
        public LifeCycleCapitalProfileReport(string simulationName, System.Data.DataView dv, string assetName, int analysisPeriod)
            : this()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartSpending)).BeginInit();

            this.xrLabelReport.Text = string.Format("Life Cycle Capital Funding Profile ({0})", assetName);
            this.xrLabelSimulationName.Text = simulationName;
            // Removes the designer's sample series T1 and T2, so only the data columns appear.
            this.xrChartSpending.Series.Clear();
            this.xrChartSpending.DataSource = dv;

            foreach (System.Data.DataColumn dc in dv.Table.Columns)
            {
                // These two columns are keys, not amounts, and would otherwise be stacked as bars.
                if (!dc.ColumnName.Equals("result_year") && !dc.ColumnName.Equals("unique_asset_id"))
                {
                    Series s = new Series();
                    var seriesView = new StackedBarSeriesView();
                    ((System.ComponentModel.ISupportInitialize)(s)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(seriesView)).BeginInit();
                    PointOptions pointOptions = new PointOptions();
                    // Bar labels show currency with no decimals, while the Y axis labels stay
                    // plain numbers.
                    pointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Currency;
                    pointOptions.ValueNumericOptions.Precision = 0;
                    s.Label.PointOptions = pointOptions;
                    s.View = seriesView;
                    s.ArgumentScaleType = ScaleType.Numerical;
                    s.ArgumentDataMember = string.Format("result_year");
                    s.ValueDataMembersSerializable = string.Format(dc.ColumnName);
                    s.Name = dc.ColumnName;
                    ((System.ComponentModel.ISupportInitialize)(s)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(seriesView)).EndInit();
                    this.xrChartSpending.Series.Add(s);
                }
            }
            // With analysisPeriod 10 the range is -0.5 to 10.5, so bars centred on 0 and on 10
            // show in full.
            var min = "-0.5";
            var max = (analysisPeriod + 0.5).ToString();
           
            ((XYDiagram)(object)xrChartSpending.Diagram).AxisX.VisualRange.AutoSideMargins = true;
            ((XYDiagram)(object)xrChartSpending.Diagram).AxisX.VisualRange.Auto = false;
            ((XYDiagram)(object)xrChartSpending.Diagram).AxisX.VisualRange.MaxValueSerializable = max;
            ((XYDiagram)(object)xrChartSpending.Diagram).AxisX.VisualRange.MinValueSerializable = min;


            ((System.ComponentModel.ISupportInitialize)(this.xrChartSpending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Detail band has height 0, so all visible content sits in the report header.
        /// </summary>
        private void InitializeComponent()
        {
            this.xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView2 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.PointOptions pointOptions2 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView3 = new DevExpress.XtraCharts.StackedBarSeriesView();
            DevExpress.XtraCharts.StackedBarSeriesView stackedBarSeriesView1 = new DevExpress.XtraCharts.StackedBarSeriesView();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelReport = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSimulation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelSimulationName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChartSpending = new DevExpress.XtraReports.UI.XRChart();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartSpending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 30;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelReport,
            this.xrLabelSimulation,
            this.xrPageInfo3,
            this.xrLabelSimulationName,
            this.xrLabelDate,
            this.xrChartSpending});
            this.ReportHeader.Height = 616;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelReport
            // 
            this.xrLabelReport.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.xrLabelReport.Location = new System.Drawing.Point(8, 8);
            this.xrLabelReport.Name = "xrLabelReport";
            this.xrLabelReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelReport.Size = new System.Drawing.Size(883, 25);
            this.xrLabelReport.Text = "Life Cycle Capital Funding Profile";
            this.xrLabelReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelSimulation
            // 
            this.xrLabelSimulation.Location = new System.Drawing.Point(17, 42);
            this.xrLabelSimulation.Name = "xrLabelSimulation";
            this.xrLabelSimulation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSimulation.Size = new System.Drawing.Size(75, 25);
            this.xrLabelSimulation.Text = "Simulation:";
            this.xrLabelSimulation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Location = new System.Drawing.Point(92, 67);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.Size = new System.Drawing.Size(200, 25);
            this.xrPageInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelSimulationName
            // 
            this.xrLabelSimulationName.CanGrow = false;
            this.xrLabelSimulationName.Location = new System.Drawing.Point(92, 42);
            this.xrLabelSimulationName.Name = "xrLabelSimulationName";
            this.xrLabelSimulationName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelSimulationName.Size = new System.Drawing.Size(792, 25);
            this.xrLabelSimulationName.Text = "xrLabelSimulationName";
            this.xrLabelSimulationName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelDate
            // 
            this.xrLabelDate.Location = new System.Drawing.Point(17, 67);
            this.xrLabelDate.Name = "xrLabelDate";
            this.xrLabelDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDate.Size = new System.Drawing.Size(75, 25);
            this.xrLabelDate.Text = "Date:";
            this.xrLabelDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrChartSpending
            // 
            this.xrChartSpending.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrChartSpending.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xyDiagram1.AxisX.Title.Text = "Year";
            xyDiagram1.AxisX.Title.Visible = true;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisX.VisualRange.AutoSideMargins = true;
            xyDiagram1.AxisY.Title.Visible = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisualRange.AutoSideMargins = true;
            xyDiagram1.AxisY.Label.NumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            xyDiagram1.AxisY.Label.NumericOptions.Precision = 0;
            this.xrChartSpending.Diagram = xyDiagram1;
            this.xrChartSpending.Location = new System.Drawing.Point(8, 100);
          
            this.xrChartSpending.Name = "xrChartSpending";
            series2.Name = "T1";
            series2.View = stackedBarSeriesView2;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Number;
            pointOptions2.ValueNumericOptions.Precision = 0;
            series2.Label.PointOptions = pointOptions2;
            series3.Name = "T2";
            series3.View = stackedBarSeriesView3;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            this.xrChartSpending.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2,
        series3};
            this.xrChartSpending.SeriesTemplate.View = stackedBarSeriesView1;
            this.xrChartSpending.Size = new System.Drawing.Size(883, 508);
            this.xrChartSpending.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // LifeCycleCapitalProfileReport
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader});
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "8.2";
            ((System.ComponentModel.ISupportInitialize)(this.xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartSpending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
