/*
 * Adapts a SqlServerDataProviderControl to the IProvider contract, creating it in Init, disposing
 * it in Release and forwarding Result, Control and Validate to it. The settings property turns the
 * control's SQL Server connection choices into a key-value list tagged with the SQL Server
 * provider's Oid, and turns such a list back into control settings. Booleans travel as their
 * string form, and credentials are blanked whenever Windows authentication is chosen, on both save
 * and load.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.SqlServer
{
    public class SqlServerDataProvider : IProvider
    {
        #region [ Public Properties ]

        private SqlServerDataProviderControl _provider;
        private IDataImportSettings _dataImportSettings;

        public DataSet Result => _provider.DataStore.DataSet;

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Each read writes all seven keys, even empty ones, so a list built here holds
                // every key the setter asks for.
                var dataImportSetting = _provider.GetDataImportSettings();
                _dataImportSettings = new Lorleno.Client.BusinessEntity.Predictor.Core.DataImportSettings
                {
                    LastProvider = DataProviderType.SqlServer.Oid,
                    LastProviderDataImportSettings = new List<KeyValuePair>()
                };

                // bool.ToString gives "True" or "False", matching the bool.TrueString that the
                // setter compares against.
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("IsLocal", dataImportSetting.IsLocal.ToString()));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("SQLServerName", dataImportSetting.SQLServerName));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("IsWindowsAuthentication", dataImportSetting.IsWindowsAuthentication.ToString()));
                // With Windows authentication the user and password are saved as empty strings;
                // with SQL authentication they are saved as entered.
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("SQLUser", dataImportSetting.IsWindowsAuthentication ? "" : dataImportSetting.SQLUser));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("SQLPassword", dataImportSetting.IsWindowsAuthentication ? "" : dataImportSetting.SQLPassword));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("SQLDatabaseName", dataImportSetting.SQLDatabaseName));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("SQLTableName", dataImportSetting.SQLTableName));

                return _dataImportSettings;
            }

            set
            {
                _dataImportSettings = value;
                // Settings from any other provider type are stored in the field but not pushed to
                // the control.
                if (_dataImportSettings.LastProvider != DataProviderType.SqlServer.Oid) return;
                var dataImportSetting = new SqlServerDataImportSettings();

                if (_dataImportSettings != null)
                {
                    // Anything other than exactly "True" loads as false: "True" gives true, while
                    // "False" or "true" gives false because the comparison is case-sensitive.
                    dataImportSetting.IsLocal = _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "IsLocal").Value == bool.TrueString;
                    dataImportSetting.SQLServerName = _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "SQLServerName").Value;
                    // This flag must be read before the user and password lines below, which test
                    // it to decide whether to load them or blank them.
                    dataImportSetting.IsWindowsAuthentication = _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "IsWindowsAuthentication").Value == bool.TrueString;
                    dataImportSetting.SQLUser = dataImportSetting.IsWindowsAuthentication ? "" : _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "SQLUser").Value;
                    dataImportSetting.SQLPassword = dataImportSetting.IsWindowsAuthentication ? "" : _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "SQLPassword").Value;
                    dataImportSetting.SQLDatabaseName = _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "SQLDatabaseName").Value;
                    dataImportSetting.SQLTableName = _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "SQLTableName").Value;
                }

                _provider.LoadImportSettings(dataImportSetting);
            }
        }

        public DataProviderType ProviderType => DataProviderType.SqlServer;

        public Control Control => _provider;


        #endregion

        #region [ Init Methods ]

        public void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Releases the earlier control first so only one control instance is held at a time.
            Release();
            _provider = new SqlServerDataProviderControl();
            _provider.LoadData(new SqlServerDataProviderModel());
        }

        public void Release()
        {
            if (_provider != null)
            {
                _provider.Dispose();
                _provider = null;
            }
        }
        #endregion
        public bool Validate()
        {
            // Throws if called before Init or after Release, since the control field is then null.
            return _provider.IsValidate();
        }

    }
}
