/*
 * Adds to the base section calls to rebuild the simulation list and to switch report caching on or
 * off.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public interface IGroupReport : IBaseSection
    {
        void RebuildSimuationList();

        void EnalbeReportCache(bool isEnableReportCache);
    }
}
