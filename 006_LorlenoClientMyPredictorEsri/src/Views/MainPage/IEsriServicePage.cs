using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Esri.Views.MainPage
{
    /// <summary>
    /// The feature service page of the Esri wizard.
    /// </summary>
    public interface IEsriServicePage : IBaseSection
    {
    }
}
