/*
 * Adapts MyDataWebServiceProviderControl, a web service source control, to IProvider. It saves the
 * asset category, the service URL and the selected fields as key/value pairs tagged with the
 * MyDataWebService Oid. Init must run first. Result stays null until Validate passes and the
 * control finds a DataContainer, because the control's IsValidate then copies that container's
 * data set into the model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Cysalix.DataExchange.Core;
using Lorleno.Common.Component;
using WebServiceDataImportSettings = Cysalix.Controls.DataExchange.Providers.WebService.DataImportSettings;
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.myDataWebService
{
    public class MyDataWebServiceProviderProvider : IProvider  {

        private MyDataWebServiceProviderControl _provider;
        private IDataImportSettings _dataImportSettings;
        public DataSet Result { get { return _provider.DataStore.DataSet; } }
        public DataProviderType ProviderType { get { return DataProviderType.MyDataWebService; } }

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Rebuilt from the control's current state on every read, replacing the cached
                // field.
                var setting = _provider.GetDataImportSettings();
                _dataImportSettings = new Lorleno.Client.BusinessEntity.Predictor.Core.DataImportSettings
                {
                    LastProvider = DataProviderType.MyDataWebService.Oid,
                    LastProviderDataImportSettings = new System.Collections.Generic.List<KeyValuePair>()
                };
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("AssetCategory", setting.AssetCategory));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("WebServiceUrl", setting.WebServiceUrl));
                // Each selected field becomes its own pair under the repeated key SelectedFields,
                // so three fields give three pairs. The setter collects them back with Where, in
                // list order.
                foreach (var @field in setting.SelectedFields)
                {
                    _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("SelectedFields", @field));
                }
                return _dataImportSettings;
            }
            set
            {
                _dataImportSettings = value;
                // Settings from another provider are stored but not applied to the control.
                if (_dataImportSettings != null && _dataImportSettings.LastProvider != DataProviderType.MyDataWebService.Oid)
                {
                    return;
                }
                WebServiceDataImportSettings settings = new WebServiceDataImportSettings(); 
                if (_dataImportSettings != null)
                {
                    // SingleOrDefault throws on a duplicate key, which is why the multi-valued
                    // SelectedFields key is read with Where instead.
                    settings.AssetCategory = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "AssetCategory").Value;
                    settings.WebServiceUrl = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "WebServiceUrl").Value;

                    settings.SelectedFields = _dataImportSettings.LastProviderDataImportSettings.Where(s => s.Key == "SelectedFields").Select(@field => @field.Value).ToArray();
                }

                // Unlike the Excel provider, settings are always passed on here, including the
                // empty object built when the value is null.
                _provider.LoadImportSettings(settings);
            }
        }
        public Control Control { get { return _provider; } }
        public void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Releasing first disposes any control left from an earlier Init.
            Release();
            _provider = new MyDataWebServiceProviderControl();

            _provider.LoadData(new myDataWebServiceProviderModel());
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
            // For invalid inputs the control shows a message box and returns false. When
            // validation passes it also fills the model's data set that Result reads.
            return _provider.IsValidate();
        }
    }

}
