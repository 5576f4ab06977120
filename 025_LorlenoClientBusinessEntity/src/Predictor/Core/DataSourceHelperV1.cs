/*
 * Version 1 format: the DataSet is serialized with BinaryFormatter in binary remoting form and
 * stored uncompressed. GetDataSet expects bytes produced by GetBytes and casts the result, so any
 * other object graph ends in an InvalidCastException.
 */
using System.IO;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    public class DataSourceHelperV1 : IDataSourceHelper
    {
        public const int VersionId = 1;

        public DataSet GetDataSet(byte[] bytes)
        {
            DataSet ds = null;

            using (MemoryStream memStream = new MemoryStream(bytes))
            {
                BinaryFormatter formater = new BinaryFormatter();
                ds = (DataSet)formater.Deserialize(memStream);
            }
            return ds;
        }

        public byte[] GetBytes(DataSet ds)
        {
            byte[] returnValue = null;

            using (MemoryStream memStream = new MemoryStream())
            {
                BinaryFormatter formater = new BinaryFormatter();
                // Sets binary remoting format on the caller's DataSet itself, so that instance
                // keeps the setting after the call; DataSourceHelperV2.GetBytes does the same.
                ds.RemotingFormat = SerializationFormat.Binary;
                formater.Serialize(memStream, ds);
                returnValue = memStream.ToArray();
            }
            return returnValue;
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
