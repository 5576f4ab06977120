/*
 * Wraps an Esri service provider control behind IProvider and exposes the control's data set, the
 * control itself and its validation. Init must run first. It disposes any earlier control through
 * Release, then builds a new one from the given feature services and loads an empty model. Import
 * settings are converted in both directions between the control's EsriDataImportSettings and a
 * generic list of key/value pairs stored under the key "SelectedLayer".
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService
{
    public class EsriServiceProvider : IProvider
    {
        /// <summary>
        /// Created by Init and set to null by Release. Result, Control, Validate and
        /// DataImportSettings all read it, so Init must come before any of them.
        /// </summary>
        private EsriServiceProviderControl _provider;
        private IDataImportSettings _dataImportSettings;

        public DataSet Result => _provider.DataStore.DataSet;
        
        public DataProviderType ProviderType => DataProviderType.EsriService;

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Each read builds a fresh settings object from the control's current state and
                // replaces the cached field.
                var settings = _provider.GetDataImportSettings();

                _dataImportSettings = new Lorleno.Client.BusinessEntity.Predictor.Core.DataImportSettings
                {
                    LastProvider = DataProviderType.EsriService.Oid,
                    LastProviderDataImportSettings = new List<Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings.KeyValuePair>()
                };

                _dataImportSettings.LastProviderDataImportSettings.Add(new Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings.KeyValuePair("SelectedLayer", settings.SelectedLayer));

                return _dataImportSettings;
            }
            set
            {
                _dataImportSettings = value;

                // Settings saved by another provider are kept in the field but are not applied to
                // the control.
                if (_dataImportSettings.LastProvider != DataProviderType.EsriService.Oid) return;

                var settings = new EsriDataImportSettings();
                if (_dataImportSettings != null)
                {
                    settings.SelectedLayer = _dataImportSettings.LastProviderDataImportSettings
                                                                .SingleOrDefault(s => s.Key == "SelectedLayer").Value;
                }

                _provider.LoadImportSettings(settings);
            }
        }

        public Control Control => _provider;

        public void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Disposing first lets Init be called again without leaving the previous control
            // behind.
            Release();

            _provider = new EsriServiceProviderControl(esriFeatureServices);
            _provider.LoadData(new EsriServiceProviderModel());
        }

        public void Release()
        {
            if (_provider == null) return;

            _provider.Dispose();
            _provider = null;
        }

        public bool Validate() => _provider.IsValidate();
    }
}
