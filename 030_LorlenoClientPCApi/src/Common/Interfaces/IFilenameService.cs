/*
 * Adds two-way mapping between file ids and storage key names to the shared IFileService.
 */
using MITEZA.AWS.Common;
using MITEZA.AWS.Common.Interface;
namespace Lorleno.Client.PCApi.Common.Interfaces
{
    public interface IFilenameService : IFileService
    {
        string GetKeyName(string fileid, DataType dataType, string simulationId);
        bool ToFileId(string keyName, out string fileId);
    }
}
