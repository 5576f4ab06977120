/*
 * Defines a data provider for the sourcing page: each has a provider type, a WinForms control,
 * settable import settings and a DataSet result, and exposes Init, Release and Validate.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders
{
    public interface IProvider
    {
        DataProviderType ProviderType { get; }

        DataSet Result { get; }

        IDataImportSettings DataImportSettings { get; set; }

        Control Control { get; }

        /// <summary>
        /// esriFeatureServices defaults to null, so callers without feature services can call
        /// Init() with no argument.
        /// </summary>
        void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null);

        void Release();

        bool Validate();
    }
}
