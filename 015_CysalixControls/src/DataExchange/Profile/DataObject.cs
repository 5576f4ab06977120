/*
 * Pairs a file path with its loaded profile and derives the file's name relative to a folder and
 * its containing directory once, at construction.
 */
using Cysalix.DataExchange.Core;

namespace Cysalix.Controls.DataExchange.Profile
{
    public class DataObject
    {
        private readonly string filePath;

        private readonly Cysalix.DataExchange.Core.Profile profile;

        private readonly string fileName;

        private readonly string dirPath;

        public DataObject(string filePath, Cysalix.DataExchange.Core.Profile profile, string folderPath)
        {
            this.filePath = filePath;
            this.profile = profile;
            // Cuts as many leading characters as folderPath has, without checking it is a prefix:
            // "C:\p\a.xml" with folder "C:\p" gives "\a.xml". A folderPath longer than filePath
            // makes Remove throw.
            fileName = filePath.Remove(0, folderPath.Length);
            dirPath = System.IO.Path.GetDirectoryName(filePath);
        }

        public string FilePath
        {
            get
            {
                return filePath;
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
        }

        public string DirectoryPath
        {
            get
            {
                return dirPath;
            }
        }

        public string Description
        {
            get
            {
                // Read from the profile on each call rather than stored.
                return profile.Description;
            }
        }

        public Cysalix.DataExchange.Core.Profile Profile
        {
            get
            {
                return profile;
            }
        }
    }
}
