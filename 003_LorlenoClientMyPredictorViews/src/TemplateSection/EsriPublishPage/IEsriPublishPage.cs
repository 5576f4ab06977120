using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    /// <summary>
    /// The Esri ArcGIS Integration page.
    /// </summary>
    public interface IEsriPublishPage : IBaseSection
    {
    }
}
