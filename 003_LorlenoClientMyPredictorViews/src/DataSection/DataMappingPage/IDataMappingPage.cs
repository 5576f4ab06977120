using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage
{
    /// <summary>
    /// "Mapping" page of the data wizards: source columns to fields and services.
    /// </summary>
    public interface IDataMappingPage : IBaseSection
    {
    }
}
