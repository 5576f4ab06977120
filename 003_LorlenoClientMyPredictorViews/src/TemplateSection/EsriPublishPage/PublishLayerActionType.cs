/*
 * Two layer publish actions: adding a layer or updating one.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    public enum PublishLayerActionType
    {
        Add,
        Update
    }
}
