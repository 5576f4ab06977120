/*
 * Builds the data for a risk analysis report on one simulation. It wraps the simulation and its
 * result in a single GroupRecord and runs RiskComparisonReportDs on it. From that report it takes
 * the risk rating dictionary, and it flattens each RatingDistribution record into one Record per
 * year. It also takes the year records of a RiskBubbleChartDs built on the same simulation. When
 * the tracker is a ReportTracker, the comparison work reports within pass range 0 to 80 and the
 * flattening loop within 81 to 100.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects
{
    public class RiskAnalysisReportDs : BaseReportDs
    {
        private readonly IList<RiskBubbleChartDs.YearRecord> _yearRecords;
        private readonly IList<Record> _records;

        public int MaxRiskCount { get; private set; }
        public Dictionary<string, int> RiskRatingDs { get; private set; }
        public IEnumerable<RiskBubbleChartDs.YearRecord> YearRecords { get { return _yearRecords; } }
        public IEnumerable<Record> Records { get { return _records; } }

        /// <summary>
        /// This constructor sets nothing itself, so RiskRatingDs, YearRecords and Records stay null
        /// unless the base class sets them.
        /// </summary>
        public RiskAnalysisReportDs(ISimulation sim, IAnalysisResult result)
            : base(sim, result)
        {
            //Do nothing        
        }

        public RiskAnalysisReportDs(IProgressTracker tracker, ISimulation sim, IAnalysisResult result)
            : base(sim, result)
        {
            RiskRatingDs = new Dictionary<string, int>();
            // The range is set only for a ReportTracker; any other tracker type gets no range.
            if (tracker is ReportTracker) (tracker as ReportTracker).SetPassRange(0, 80);

            _records = new List<Record>();
            _yearRecords = new List<RiskBubbleChartDs.YearRecord>();

            var groupRecord = new GroupRecord(sim, result);

            var riskAnalysisReport = new RiskComparisonReportDs(tracker, new List<IGroupRecord> { groupRecord });

            if (tracker is ReportTracker) (tracker as ReportTracker).SetPassRange(81, 100);

            RiskRatingDs = riskAnalysisReport.RiskRatingDs;
            // MaxRiskCount is the number of entries in the rating dictionary, so five ratings give
            // 5.
            MaxRiskCount = RiskRatingDs.Count;
            var bubbleDs = new RiskBubbleChartDs(sim, result, new RiskHelper(sim));
            _yearRecords = bubbleDs.YearRecords;

            int currentPasses = 1;
            int maxPasses = riskAnalysisReport.Records.Count();

            // Only RatingDistribution records are used; records of any other DataType are skipped,
            // though maxPasses counts them.
            foreach (var record in riskAnalysisReport.Records)
            {
                switch (record.DataType)
                {
                    case RiskComparisonReportDs.DataType.RatingDistribution:
                        increasePasses(tracker, ref currentPasses, maxPasses);
                        foreach (var item in record.Items)
                        {
                            // Each year item becomes one Record that carries its parent's label
                            // and RiskHr; a record with three year items adds three rows.
                            var r = new Record(item.Year, record.RiskLabel, record.RiskHr)
                                                {
                                                    Count = item.Count,
                                                    AssetValueSum = item.AssetValue,
                                                    NetworkMeasureSum = item.NetworkMeasure
                                                };
                            _records.Add(r);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reports the current pass and then calls FinalizeCancellation. The counter still advances
        /// when the tracker is null, so later calls keep their numbering.
        /// </summary>
        private void increasePasses(IProgressTracker tracker, ref int currentPasses, int maxPasses)
        {
            if (tracker != null)
            {
                tracker.UpdatePasses(currentPasses, maxPasses, 0);
                tracker.FinalizeCancellation();
            }
            currentPasses++;
        }

        /// <summary>
        /// One report row for a single year and risk rating, holding the item count and the asset
        /// value and network measure sums.
        /// </summary>
        public class Record
        {
            public Record(int year, string riskLabel, int riskHr)
            {
                Year = year;
                RiskLabel = riskLabel;
                RiskHr = riskHr;
            }

            public int Year { get; set; }
            public string RiskLabel { get; set; }
            public int RiskHr { get; set; }

            public double Count { get; set; }
            public double NetworkMeasureSum { get; set; }
            public double AssetValueSum { get; set; }
        }
    }
}
