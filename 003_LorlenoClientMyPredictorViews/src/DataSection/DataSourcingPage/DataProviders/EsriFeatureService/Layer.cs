/*
 * A plain data holder for a layer: its id, layer name and service name.
 */
using System;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService
{
    public class Layer
    {
        public Guid Oid { get; set; }
        public string LayerName { get; set; }
        public string ServiceName { get; set; }
    }
}
