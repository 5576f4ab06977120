/*
 * Carries the selected layer name between the Esri provider control and the saved import settings.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService
{
    public class EsriDataImportSettings
    {
        public string SelectedLayer { get; set; }
    }
}
