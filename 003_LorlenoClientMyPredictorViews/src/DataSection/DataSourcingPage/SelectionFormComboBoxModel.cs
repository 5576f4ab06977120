/*
 * Holds the provider types and feature services that the selection view loads its choices from,
 * keeping the sequences exactly as they were passed.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage
{
    public class SelectionFormComboBoxModel
    {
        public SelectionFormComboBoxModel(IEnumerable<DataProviderType> providers, IEnumerable<IEsriFeatureService> esriFeatureServices)
        {
            DataProviderTypes = providers;
            EsriFeatureServices = esriFeatureServices;
        }

        public IEnumerable<DataProviderType> DataProviderTypes { get; private set; }

        public IEnumerable<IEsriFeatureService> EsriFeatureServices { get; private set; }

    }
}
