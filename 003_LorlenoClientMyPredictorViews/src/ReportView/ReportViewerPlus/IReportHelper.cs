/*
 * Shows a report, and closes and disposes it.
 */
namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public interface IReportHelper
    {
        void ShowReport();
        void CloseAndDispose();
    }
}
