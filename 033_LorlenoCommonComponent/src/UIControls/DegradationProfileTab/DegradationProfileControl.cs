/*
 * Shows degradation profiles as five tabbed charts that all share one binding source of
 * DegradationProfileChartRecord rows, with each chart building one series per distinct Series
 * value. LoadRecords binds the rows and keeps the list, so the two BoundDataChanged handlers can
 * read the native ratings of the series on screen. When exactly one series is shown, those
 * handlers set axis direction from how the ratings run and, on the NS/RL chart, move the Service
 * State labels to match the sorted ratings. SetSecondaryAxisLabels changes only the SP/RL chart.
 */
using Lorleno.Common.Component.UIControls.DegradationProfileTab.Records;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.ComponentModel;
using System.Linq;

namespace Lorleno.Common.Component.UIControls.DegradationProfileTab
{
    public partial class DegradationProfileControl : XtraUserControl
    {
        #region Variables

        /// <summary>
        /// Null until LoadRecords runs, and both handlers do nothing while it is null.
        /// </summary>
        private BindingList<DegradationProfileChartRecord> list;

        #endregion

        #region Constructor

        public DegradationProfileControl()
        {
            InitializeComponent();
            UtilView.SetXtraTabPage_ActiveTabAppearance(new XtraTabPage[]
                                                        {
                                                            xtraTabPageNRRL,
                                                            xtraTabPageRULScore,
                                                            xtraTabPageSPRUL,
                                                            xtraTabPageSPScore,
                                                            xtraTabPageScoreNative
                                                        });
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the Service State labels on the SP/RL chart's secondary axis. A null or empty
        /// array leaves the labels set in InitializeComponent.
        /// </summary>
        public void SetSecondaryAxisLabels(CustomAxisLabel[] labels)
        {
            if (labels == null || labels.Length == 0)
            {
                return;
            }

            var diagram = (XYDiagram)chartControlRULSP.Diagram;
            // InitializeComponent adds exactly one secondary Y axis to this diagram, so index 0 is
            // that axis.
            var axis = diagram.SecondaryAxesY[0];

            axis.CustomLabels.Clear();
            axis.CustomLabels.AddRange(labels);
        }

        public void LoadRecords(BindingList<DegradationProfileChartRecord> chartList)
        {
            // The list is stored before binding so the handlers filter the same rows the charts
            // are drawn from.
            list = chartList;
            bindingSource_Chart.LoadData(chartList);
        }

        public ChartControl[] GetChartControls()
        {
            return new ChartControl[]
                   {
                       chartControlRULSP,
                       chartControlRULScore,
                       chartControlScoreNR,
                       chartControlNRRL,
                       chartControlSPScore
                   };
        }

        public void RefreshCharts()
        {
            chartControlRULSP.Refresh();
            chartControlRULScore.Refresh();
            chartControlSPScore.Refresh();
            chartControlScoreNR.Refresh();
            chartControlNRRL.Refresh();

            var menu = UtilView.GetMenuFromChartControl(chartControlNRRL);
            menu.CheckZeroLevelItem = false;
        }

        #endregion

        #region Events

        private void ChartControlNRRL_BoundDataChanged(object sender, System.EventArgs e)
        {
            var chartControl = (ChartControl)sender;

            // With zero or several series, the secondary axis keeps its previous range and labels.
            if (chartControl.Series.Count == 1 && list != null)
            {
                var records = list.Where(record => record.Series == chartControl.Series[0].Name).ToList();

                // Ratings are sorted ascending. The label code reads scores[0] through scores[6],
                // so the series needs at least seven records.
                double[] scores = records.Select(r => r.NativeRating).OrderBy(d => d).ToArray();

                double minScore = scores[0];
                double maxScore = scores[scores.Length - 1];

                var diagram = (XYDiagram)chartControl.Diagram;

                var axis = diagram.SecondaryAxesY[0];
                axis.WholeRange.SetMinMaxValues(minScore, maxScore);
                axis.VisualRange.SetMinMaxValues(minScore, maxScore);

                // True when the native rating rises from the first record to the last. The primary
                // Y axis is then reversed, and the secondary axis stays forward with its labels
                // placed in mirrored order.
                bool reverseY = records.Last().NativeRating > records.First().NativeRating;
                diagram.AxisY.Reverse = reverseY;
                if (reverseY)
                {
                    axis.Reverse = false;

                    // Each value is mirrored as max - s + min. For ratings 0,10,…,60, State 0 gets
                    // 60 - 0 + 0 = 60 and State EoL gets 60 - 60 + 0 = 0.
                    customAxisLabel29.AxisValueSerializable = (maxScore - scores[0] + minScore) + "";
                    customAxisLabel30.AxisValueSerializable = (maxScore - scores[1] + minScore) + "";
                    customAxisLabel31.AxisValueSerializable = (maxScore - scores[2] + minScore) + "";
                    customAxisLabel32.AxisValueSerializable = (maxScore - scores[3] + minScore) + "";
                    customAxisLabel33.AxisValueSerializable = (maxScore - scores[4] + minScore) + "";
                    customAxisLabel34.AxisValueSerializable = (maxScore - scores[5] + minScore) + "";
                    customAxisLabel35.AxisValueSerializable = (maxScore - scores[6] + minScore) + "";
                }
                else
                {
                    axis.Reverse = true;

                    // Here the scores are taken from the top down. For ratings 0,10,…,60, State 0
                    // gets 60 - 60 + 0 = 0 and State EoL gets 60, shown on a reversed secondary
                    // axis.
                    customAxisLabel29.AxisValueSerializable = (maxScore - scores[6] + minScore) + "";
                    customAxisLabel30.AxisValueSerializable = (maxScore - scores[5] + minScore) + "";
                    customAxisLabel31.AxisValueSerializable = (maxScore - scores[4] + minScore) + "";
                    customAxisLabel32.AxisValueSerializable = (maxScore - scores[3] + minScore) + "";
                    customAxisLabel33.AxisValueSerializable = (maxScore - scores[2] + minScore) + "";
                    customAxisLabel34.AxisValueSerializable = (maxScore - scores[1] + minScore) + "";
                    customAxisLabel35.AxisValueSerializable = (maxScore - scores[0] + minScore) + "";
                }
            }
        }

        private void ChartControlScoreNR_BoundDataChanged(object sender, System.EventArgs e)
        {
            var chartControl = (ChartControl)sender;

            if (chartControl.Series.Count == 1 && list != null)
            {
                var records = list.Where(record => record.Series == chartControl.Series[0].Name).ToList();

                var diagram = (XYDiagram)chartControl.Diagram;

                // Reversing the axis when the ratings fall along the list keeps the first record
                // at the left edge in both cases.
                diagram.AxisX.Reverse = (records.First().NativeRating > records.Last().NativeRating);
            }
        }

        #endregion
    }
}
