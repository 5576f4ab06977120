/*
 * Adapts a CSV data-provider control to the IProvider interface. Init disposes any earlier
 * control, creates a new one and loads an empty model. The DataImportSettings getter reads the
 * file path from the control and packs it into a key/value settings object; the setter unpacks
 * that path and pushes it back into the control. Every other member uses the control, so Init must
 * run before them.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Csv
{
    public class CsvDataProvider : IProvider
    {
        private CsvDataProviderControl _provider;
        private IDataImportSettings _dataImportSettings;
        /// <summary>
        /// Reads through to the control's data store, so it reflects whatever the control currently
        /// holds.
        /// </summary>
        public DataSet Result => _provider.DataStore.DataSet;

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Each read builds a fresh settings object from the control's current state and
                // overwrites the stored field.
                var importSettings = _provider.GetDataImportSettings();
                _dataImportSettings = new DataImportSettings()
                {
                    LastProvider = DataProviderType.Csv.Oid,
                    LastProviderDataImportSettings =
                        new List<Client.BusinessEntity.Interfaces.DataImportSettings.KeyValuePair>()
                };

                // The setter looks up this same "CsvFilePath" key, so the two strings must stay
                // identical.
                _dataImportSettings.LastProviderDataImportSettings.Add(
                    new Client.BusinessEntity.Interfaces.DataImportSettings.KeyValuePair("CsvFilePath",
                        importSettings.CsvFilePath));
                return _dataImportSettings;
            }
            set
            {
                _dataImportSettings = value;
                // Settings saved for another provider type are kept in the field but not applied
                // to the control.
                if (_dataImportSettings.LastProvider != DataProviderType.Csv.Oid) return;
                var importSettings = new CsvDataImportSettings();
                if (_dataImportSettings != null)
                {
                    importSettings.CsvFilePath =
                        _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "CsvFilePath")
                            .Value;
                }
                _provider.LoadImportSettings(importSettings);
            }
        }

        public DataProviderType ProviderType => DataProviderType.Csv;

        public Control Control => _provider;

        public void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Releasing first means a repeated Init disposes the previous control before replacing
            // it; esriFeatureServices is ignored here.
            Release();
            _provider = new CsvDataProviderControl();
            _provider.LoadData(new CsvDataProviderModel());
        }

        public void Release()
        {
            if (_provider != null)
            {
                _provider.Dispose();
                _provider = null;
            }
        }

        public bool Validate()
        {
            // Validation is delegated entirely to the control.
            return _provider.IsValidate();
        }
    }
}
