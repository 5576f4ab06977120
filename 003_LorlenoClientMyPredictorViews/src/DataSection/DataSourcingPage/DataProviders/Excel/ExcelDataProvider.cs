/*
 * Wraps an ExcelDataProviderControl behind IProvider so the data sourcing page can create,
 * validate, read and dispose the Excel import UI. Init must run first, because Result,
 * DataImportSettings, Validate and Control all use the control it creates. Import settings pass
 * through a generic key/value list tagged with the Excel provider's Oid, so only settings saved by
 * this provider are applied back to the control.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.MapInfo;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Excel
{
    public class ExcelDataProvider : IProvider  {

        private ExcelDataProviderControl _provider;
        private IDataImportSettings _dataImportSettings;
        /// <summary>
        /// Reads the data set held by the control's model; before Init, _provider is null and this
        /// throws.
        /// </summary>
        public DataSet Result { get { return _provider.DataStore.DataSet; } }

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Builds a new settings object from the control's current state on every read and
                // replaces the cached field; the two keys written here are the ones the setter
                // looks up.
                var setting = _provider.GetDataImportSettings();
                _dataImportSettings = new DataImportSettings
                            {
                                LastProvider = DataProviderType.Excel.Oid,
                                LastProviderDataImportSettings = new System.Collections.Generic.List<KeyValuePair>()
                            };
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("ExcelFilePath", setting.ExcelFilePath));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("SelectedSheetName", setting.SelectedSheetName));
                return _dataImportSettings;
            }
            set
            {
                _dataImportSettings = value;
                // The value is stored before this check, so settings saved by another provider are
                // kept but never applied to the control. A null value passes the check and yields
                // empty settings.
                if (_dataImportSettings != null && _dataImportSettings.LastProvider != DataProviderType.Excel.Oid)
                {
                    return;
                }
                var settings = new ExcelDataImportSettings {};
                if (_dataImportSettings != null)
                {
                    // SingleOrDefault throws if the list holds the same key more than once.
                    settings.ExcelFilePath = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "ExcelFilePath").Value;
                    settings.SelectedSheetName = _dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "SelectedSheetName").Value;
                }

                // Settings are applied only when the saved workbook still exists, so a null value,
                // an empty path or a moved file leaves the control as Init left it.
                if (!string.IsNullOrEmpty(settings.ExcelFilePath) && File.Exists(settings.ExcelFilePath))
                {
                    _provider.LoadImportSettings(settings);
                }
            }
        }
        public DataProviderType ProviderType { get { return DataProviderType.Excel; } }
        public Control Control { get { return _provider; } }
        public void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Releasing first means a second Init disposes the old control before creating the new
            // one.
            Release();

            _provider = new ExcelDataProviderControl();

            _provider.LoadData(new ExcelDataProviderModel());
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
