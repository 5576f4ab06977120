/*
 * Keeps a most-recent-first list of file paths, loaded from Configurations when the service is
 * created and written back only when Save is called. AddRecentFile moves an existing path to the
 * front and drops the last entry when the list is full.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Interface.Services;

namespace Lorleno.Client.MyPredictor.Services
{
    public class RecentFileService : IRecentFileService
    {
        private const int DEFAULT_MAX_RECORD_NUMBER = 20;

        private IList<IRecentFileRecord> _records;

        public RecentFileService()
        {
            MaxRecordNumber = DEFAULT_MAX_RECORD_NUMBER;

            /// initialize from configuration
            _records = new List<IRecentFileRecord>();
            foreach (string file in Configurations.Instance.RecentFiles)
            {
                _records.Add(new ResentFileRecord(file));
            }
        }

        #region Implements

        public IEnumerable<IRecentFileRecord> RecentFiles
        {
            get { return _records; }
        }

        public int MaxRecordNumber { get; private set; }

        public void AddRecentFile(IRecentFileRecord record)
        {
            // Iterates a copy so removing from _records does not break the enumeration; every
            // record with the same path is removed, using ordinal string equality.
            foreach (var recent in new List<IRecentFileRecord>(_records))
            {
                if (record.FilePath == recent.FilePath)
                {
                    _records.Remove(recent);
                }
            }

            // Runs after duplicate removal, so re-adding a path already in a full list of 20 drops
            // nothing.
            if (_records.Count >= MaxRecordNumber)
            {
                _records.RemoveAt(_records.Count - 1);
            }

            _records.Insert(0, record);
        }

        public void RemoveRecentFile(IRecentFileRecord record)
        {
            // Removes by Equals; for ResentFileRecord that is reference equality, so a new record
            // with the same path is not matched.
            _records.Remove(record);
        }

        public void Save()
        {
            // save to the configuration file
            var recent = new StringCollection();
            foreach (var r in _records)
            {
                recent.Add(r.FilePath);
            }

            // Paths are stored in list order, keeping the most recent first for the next load.
            Configurations.Instance.RecentFiles = recent;
            Configurations.Instance.Save();
        }

        #endregion
    }

    public class ResentFileRecord : IRecentFileRecord
    {
        public ResentFileRecord(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; set; }
    }
}
