using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Esri.Views.SecondPage
{
    /// <summary>
    /// The feature layer page of the Esri wizard.
    /// </summary>
    public interface ILayerPage : IBaseSection
    {
    }
}
