/*
 * Holds the data set loaded by the Esri provider. It starts as null until one is assigned.
 */
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService
{
    public class EsriServiceProviderModel
    {
        public EsriServiceProviderModel()
        {
            DataSet = null;
        }

        public DataSet DataSet { get; set; }
    }
}
