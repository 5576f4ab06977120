/*
 * Adapts a ShapeFileDataProviderControl to the IProvider contract: Init creates the control and
 * loads it with an empty model, and Result, Control, Validate and the settings property all read
 * or forward to that control. Init must run before any member that dereferences the control, and
 * Release disposes it. Import settings cross the boundary as a generic key-value list tagged with
 * the shapefile provider's Oid, which the getter builds and the setter unpacks.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Predictor.Core;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile
{
    public class ShapeFileDataProvider : IProvider
    {
        #region [ Public Properties ]

        private ShapeFileDataProviderControl _provider;
        private IDataImportSettings _dataImportSettings;

        public DataSet Result => _provider.DataStore.DataSet;

        public IDataImportSettings DataImportSettings
        {
            get
            {
                // Each read builds a new settings object from the control's current values rather
                // than returning the last one stored.
                var dataImportSetting = _provider.GetDataImportSettings();
                _dataImportSettings = new DataImportSettings
                {
                    LastProvider = DataProviderType.ShapeFile.Oid,
                    LastProviderDataImportSettings = new List<KeyValuePair>()
                };

                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("FileName", dataImportSetting.FileName));
                _dataImportSettings.LastProviderDataImportSettings.Add(new KeyValuePair("TableName", dataImportSetting.TableName));

                return _dataImportSettings;
            }

            set
            {
                _dataImportSettings = value;
                // Settings saved by another provider are kept in the field but not applied to the
                // control.
                if (_dataImportSettings.LastProvider != DataProviderType.ShapeFile.Oid) return;
                var dataImportSetting = new ShapeFileDataImportSettings();
                
                if (_dataImportSettings != null)
                {
                    // SingleOrDefault throws if a key appears more than once in the list.
                    dataImportSetting.FileName = _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "FileName").Value;
                    dataImportSetting.TableName = _dataImportSettings.LastProviderDataImportSettings
                    .SingleOrDefault(s => s.Key == "TableName").Value;
                }

                _provider.LoadImportSettings(dataImportSetting);            
            }
        }

        public DataProviderType ProviderType => DataProviderType.ShapeFile;

        public Control Control => _provider;


        #endregion

        #region [ Init Methods ]

        public void Init(IEnumerable<IEsriFeatureService> esriFeatureServices = null)
        {
            // Disposes any control from an earlier Init so repeated calls do not leave the old
            // control alive.
            Release();
            _provider = new ShapeFileDataProviderControl();
            _provider.LoadData(new ShapeFileDataProviderModel());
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
            return _provider.IsValidate();
        }

    }
}
