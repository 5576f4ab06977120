/*
 * Decides whether a report type needs analysis: every type does except the comparative aggregation
 * type, matched with Equals.
 */
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class ReportStrategy
    {
        public bool IsNeedAnalysis(ReportType type)
        {
            if (type.Equals(ComparativeAggregationFactory.ComparativeAggregation))
            {
                return false;
            }
            return true;
        }
    }
}
