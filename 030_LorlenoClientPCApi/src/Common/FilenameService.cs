/*
 * Adapts the inherited FileService, built with an empty string, so key names come from the base
 * class's simulation-based lookup and file IDs are read back from a key's bare file name.
 */
using Lorleno.Client.PCApi.Common.Interfaces;
using MITEZA.AWS.Common;
using MITEZA.AWS.Common.Service;
using System.IO;

namespace Lorleno.Client.PCApi.Common
{
    public class FilenameService : FileService, IFilenameService
    {
        public FilenameService() : base(string.Empty)
        {
        }

        public string GetKeyName(string fileid, DataType dataType, string simId)
        {
            return GetKeyNameBySimulation(fileid, dataType, simId);
        }

        public bool ToFileId(string keyName, out string fileId)
        {
            // A key like "a/b/1234.json" yields "1234" and true; a key ending in a separator
            // yields an empty ID and false.
            fileId = Path.GetFileNameWithoutExtension(keyName);
            return !string.IsNullOrEmpty(fileId);
        }
    }
}
