/*
 * Maps a stored format version number to the helper that converts between DataSet objects and
 * bytes in that format. Versions 0, 1 and 2 each get their own helper. Any other number gets
 * DataSourceHelperInvalid, whose data methods return an empty DataSet and null bytes instead of
 * throwing.
 */
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    public class DataSourceHelperFactory
    {
        public IDataSourceHelper Create(int versionId)
        {
            IDataSourceHelper returnValue = null;

            // Each case matches the VersionId constant of the helper it builds, so a new format
            // needs both a class and a case here.
            switch (versionId)
            {
                case 0:
                    returnValue = new DataSourceHelperV0();
                    break;
                case 1:
                    returnValue = new DataSourceHelperV1();
                    break;
                case 2:
                    returnValue = new DataSourceHelperV2();
                    break;
                default:
                    returnValue = new DataSourceHelperInvalid();
                    break;
            }

            return returnValue;
        }
    }

    public class DataSourceHelperInvalid : IDataSourceHelper
    {
        public const int VersionId = -1;

        public DataSet GetDataSet(byte[] compressedData)
        {
            return new DataSet();
        }

        public byte[] GetBytes(DataSet ds)
        {
            return null;
        }

        public IDataImportSettings GetDataImportSettings(byte[] importSettings)
        {
            throw new System.NotImplementedException();
        }

        public byte[] GetDataImportSettingsBytes(IDataImportSettings value)
        {
            throw new System.NotImplementedException();
        }
    }
}
