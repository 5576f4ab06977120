/*
 * Adapts an Oracle data-source control to the IProvider contract. Init builds a fresh control and
 * loads it with a new model, Control exposes it for hosting, Result reads its data store's
 * DataSet, and Validate defers to it. DataImportSettings converts between the control's five typed
 * fields and a generic key/value list tagged with the Oracle provider id, so settings can be saved
 * and later restored. Every member except Init, Release and ProviderType dereferences the control,
 * so Init must run first, and nothing but Init or Release may follow Release.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;

using DataImportSettings = Lorleno.Client.BusinessEntity.Predictor.Core.DataImportSettings;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Oracle
{
    public class OracleDataProvider : IProvider
    {
        private OracleDataProviderControl _provider;

        /// <summary>
        /// Holds the last settings assigned or built; the getter replaces it on every read.
        /// </summary>
        private Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings.IDataImportSettings _dataImportSettings;

        public DataSet Result
        {
            get { return _provider.DataStore.DataSet; }
        }

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Each read builds a new settings object from the control's current values, so the
                // list always has exactly five pairs in this fixed order.
                var currentSet = _provider.GetDataImportSettings();
                this._dataImportSettings = new DataImportSettings()
                {
                    LastProvider = DataProviderType.Oracle.Oid,
                    LastProviderDataImportSettings = new System.Collections.Generic.List<KeyValuePair>()
                };

                this._dataImportSettings.LastProviderDataImportSettings.Add(
                    new KeyValuePair("ServerName", currentSet.ServerName));
                this._dataImportSettings.LastProviderDataImportSettings.Add(
                    new KeyValuePair("User", currentSet.User));
                this._dataImportSettings.LastProviderDataImportSettings.Add(
                    new KeyValuePair("Password", currentSet.Password));
                this._dataImportSettings.LastProviderDataImportSettings.Add(
                    new KeyValuePair("DatabaseName", currentSet.DatabaseName));
                this._dataImportSettings.LastProviderDataImportSettings.Add(
                    new KeyValuePair("TableName", currentSet.TableName));

                return this._dataImportSettings;

            }
            set
            {
                // Kept even when the settings belong to another provider.
                this._dataImportSettings = value;

                // Settings saved for a different provider leave the control untouched, while null
                // falls through and loads an object whose fields are all null.
                if (this._dataImportSettings != null && this._dataImportSettings.LastProvider != DataProviderType.Oracle.Oid)
                {
                    return;
                }

                OracleDataImportSettings oracleImportSettings = new OracleDataImportSettings();

                if (this._dataImportSettings != null)
                {
                    // SingleOrDefault throws if the same key appears more than once in the list.
                    oracleImportSettings.ServerName =
                        this._dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "ServerName")
                            .Value;
                    oracleImportSettings.User =
                        this._dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "User")
                            .Value;
                    oracleImportSettings.Password =
                        this._dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "Password")
                            .Value;
                    oracleImportSettings.DatabaseName =
                        this._dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "DatabaseName")
                            .Value;
                    oracleImportSettings.TableName =
                        this._dataImportSettings.LastProviderDataImportSettings.SingleOrDefault(s => s.Key == "TableName")
                            .Value;
                }

                this._provider.LoadImportSettings(oracleImportSettings);
            }
        }

        public DataProviderType ProviderType
        {
            get { return DataProviderType.Oracle; }
        }

        public Control Control
        {
            get { return _provider; }
        }

        public void Init(System.Collections.Generic.IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Disposes any previous control first, so calling Init twice does not leave the old
            // control behind.
            Release();

            _provider = new OracleDataProviderControl();
            _provider.LoadData(new OracleDataProviderModel());
        }

        public void Release()
        {
            if (_provider != null)
            {
                _provider.Dispose();
                // Cleared so that a second Release does nothing.
                _provider = null;
            }

        }

        public bool Validate()
        {
            return this._provider.IsValidate();
        }
    }
}
