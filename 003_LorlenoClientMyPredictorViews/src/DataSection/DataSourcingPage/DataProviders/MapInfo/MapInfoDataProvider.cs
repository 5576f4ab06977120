/*
 * Adapts a MapInfoDataProviderControl to IProvider in the same way as the Excel provider, storing
 * a single TabFilePath key tagged with the MapInfo Oid. Init must run before the other members,
 * since each of them uses the control it creates.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Excel;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.MapInfo
{
    public class MapInfoDataProvider : IProvider  {

        private MapInfoDataProviderControl _provider;
        private IDataImportSettings _dataImportSettings;

        public DataSet Result { get { return _provider.DataStore.DataSet; } }

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Rebuilt from the control's current state on every read, replacing the cached
                // field.
                var setting = _provider.GetDataImportSettings();
                _dataImportSettings = new DataImportSettings
                            {
                                LastProvider = DataProviderType.MapInfo.Oid,
                                LastProviderDataImportSettings = new System.Collections.Generic.List<KeyValuePair>()
                            };
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("TabFilePath", setting.TabFilePath));
                return _dataImportSettings;
            }
            set
            {
                _dataImportSettings = value;
                // Settings from another provider are stored but not applied.
                if (_dataImportSettings != null && _dataImportSettings.LastProvider != DataProviderType.MapInfo.Oid)
                {
                    return;
                }
                var settings = new MapInfoDataImportSettings ();
                if (_dataImportSettings != null)
                {
                    // SingleOrDefault throws if TabFilePath appears more than once.
                    settings.TabFilePath = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "TabFilePath").Value;
                }

                // Unlike the Excel provider, no file check is made here: a missing path is still
                // passed on, and a null value passes settings whose TabFilePath is null.
                _provider.LoadImportSettings(settings);
            }
        }

        public DataProviderType ProviderType { get { return DataProviderType.MapInfo; } }
        public Control Control { get { return _provider; } }
        public void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Releasing first disposes any control left from an earlier Init.
            Release();

            _provider = new MapInfoDataProviderControl();
            _provider.LoadData(new MapInfoDataProviderModel());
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
            return _provider.IsValidate();
        }
    }
}
