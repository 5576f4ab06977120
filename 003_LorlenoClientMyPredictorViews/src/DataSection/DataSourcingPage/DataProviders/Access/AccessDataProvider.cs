/*
 * Adapts a WinForms AccessDataProviderControl to the IProvider contract used by the data sourcing
 * page. Init disposes any earlier control and creates a fresh one bound to an empty
 * AccessDataProviderModel. Result, Control, Validate and DataImportSettings all go through that
 * control, so they need Init to have run and Release not to have followed. Import settings travel
 * as a list of string key/value pairs tagged with the Access provider's Oid, converted to and from
 * AccessDataImportSettings in the DataImportSettings property.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Access
{
    public class AccessDataProvider : IProvider
    {
        private AccessDataProviderControl _provider;
        private BusinessEntity.Interfaces.DataImportSettings.IDataImportSettings _dataImportSettings;

        public DataSet Result
        {
            get
            {
                return _provider.DataStore.DataSet;
            }
        }

        public BusinessEntity.Interfaces.DataImportSettings.IDataImportSettings DataImportSettings
        {
            get
            {
                // Each read rebuilds the settings from the control's current values and overwrites
                // the cached field, so whatever the setter stored is replaced.
                var dataImportSettings = _provider.GetDataImportSettings();

                _dataImportSettings = new BusinessEntity.Predictor.Core.DataImportSettings
                {
                    LastProvider = DataProviderType.Access.Oid,
                    LastProviderDataImportSettings = new List<BusinessEntity.Interfaces.DataImportSettings.KeyValuePair>()
                };

                // These four key strings must match the ones the setter searches for, or saved
                // values will not be found when settings are loaded back.
                _dataImportSettings.LastProviderDataImportSettings.Add(new BusinessEntity.Interfaces.DataImportSettings.KeyValuePair("AccessFilePath", dataImportSettings.AccessFilePath));
                _dataImportSettings.LastProviderDataImportSettings.Add(new BusinessEntity.Interfaces.DataImportSettings.KeyValuePair("AccessUser", dataImportSettings.AccessUser));
                _dataImportSettings.LastProviderDataImportSettings.Add(new BusinessEntity.Interfaces.DataImportSettings.KeyValuePair("AccessPassword", dataImportSettings.AccessPassword));
                _dataImportSettings.LastProviderDataImportSettings.Add(new BusinessEntity.Interfaces.DataImportSettings.KeyValuePair("AccessTableName", dataImportSettings.AccessTableName));

                return _dataImportSettings;
            }

            set
            {
                _dataImportSettings = value;

                // Settings saved for another provider are kept in the field but not loaded into
                // the control. Null settings fall through and load a default
                // AccessDataImportSettings, resetting the control.
                if (_dataImportSettings != null && _dataImportSettings.LastProvider != DataProviderType.Access.Oid)
                    return;

                var dataImportSettings = new AccessDataImportSettings();

                if (_dataImportSettings != null)
                {
                    // SingleOrDefault throws if any of these keys appears more than once in the
                    // list.
                    dataImportSettings.AccessFilePath = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "AccessFilePath").Value;
                    dataImportSettings.AccessUser = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "AccessUser").Value;
                    dataImportSettings.AccessPassword = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "AccessPassword").Value;
                    dataImportSettings.AccessTableName = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "AccessTableName").Value;
                }

                _provider.LoadImportSettings(dataImportSettings);
            }
        }

        public DataProviderType ProviderType
        {
            get
            {
                return DataProviderType.Access;
            }
        }

        public Control Control
        {
            get
            {
                return _provider;
            }
        }

        public void Init(IEnumerable<BusinessEntity.Interfaces.EsriIntegration.IEsriFeatureService> esriFeatureServices = null)
        {
            // Calling Init again disposes the previous control first, so only one control is live
            // at a time.
            Release();
            _provider = new AccessDataProviderControl();
            _provider.LoadData(new AccessDataProviderModel());
        }

        /// <summary>
        /// Nulling the field after disposal makes repeated calls do nothing and marks the provider
        /// as needing Init again.
        /// </summary>
        public void Release()
        {
            if (_provider != null)
            {
                _provider.Dispose();
                _provider = null;
            }
        }

        /// <summary>
        /// Delegates to the control, so Init must have been called first.
        /// </summary>
        public bool Validate()
        {
            return _provider.IsValidate();
        }
    }
}
