/*
 * Declares a record holding a settable file path, and a service listing such records with add,
 * remove, save and a maximum record count.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Interface.Services {
    public interface IRecentFileRecord {

        string FilePath { get; set; }
    }

    public interface IRecentFileService {
        IEnumerable<IRecentFileRecord> RecentFiles { get; }

        void AddRecentFile(IRecentFileRecord record);

        void RemoveRecentFile(IRecentFileRecord record);

        void Save();

        int MaxRecordNumber { get; }
    }
}
