/*
 * Contract for turning a task id and DataType into file names, storage key names, content types
 * and extensions, with key variants per simulation id or per year.
 */
using MITEZA.AWS.Common;

namespace MITEZA.AWS.Common.Interface
{
    public interface IFileService
    {
        string FileName(string taskId, DataType dataType);

        string GetKeyName(string taskId, DataType dataType);

        string GetContentType(DataType dataType);

        string GetKeyNameBySimulation(string taskId, DataType dataType, string simulationId);

        string GetFileExtension(DataType dataType);

        string GetYearResultKeyName(string taskId, DataType dataType, int year);
    }
}
