/*
 * Publish states; NA comes first, so it is the default value 0.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult
{
    public enum PublishStatus
    {
        NA,
        InProgress,
        Completed,
        Error
    }
}
