/*
 * Holds the TAB file path that MapInfoDataProvider saves and restores.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.MapInfo
{
    public class MapInfoDataImportSettings
    {
        public string TabFilePath { get; set; }
    }
}
