/*
 * Selects between the aggregation and standard report viewer modes.
 */
namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public enum ViewerType
    {
        Aggregation,
        Standard
    }
}
