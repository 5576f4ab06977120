/*
 * Converts in both directions between byte arrays and a DataSet or import-settings object; dataset
 * bytes are read as compressed data.
 */
using System.Data;

using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    public interface IDataSourceHelper 
    {
        DataSet GetDataSet(byte[] compressedData);
        byte[] GetBytes(DataSet ds);
        IDataImportSettings GetDataImportSettings(byte[] importSettings);
        byte[] GetDataImportSettingsBytes(IDataImportSettings dataImportSettings);
    }

}
