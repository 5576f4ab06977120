/*
 * Carries the data set for the MapInfo control; it is null until something assigns it.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.MapInfo
{
    using System.Data;

    public class MapInfoDataProviderModel
    {
        public MapInfoDataProviderModel()
        {
            this.DataSet = null;
        }

        public DataSet DataSet { get; set; }

    }
}
