/*
 * Wraps SQL Server Compact engine operations on a password-protected database file. The file is
 * compacted or shrunk in place, upgraded to the running engine's format, or its engine version is
 * read straight from the file header. Each operation builds its own SqlCeEngine or FileStream, so
 * calls share no state except the lock used while reading the header. Failures come out as
 * CException with the original exception attached.
 */
namespace Lorleno.Client.MyPredictor.Data.Manager
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlServerCe;
    using System.IO;
    using Lorleno.Common.CException;

    public class SqlCeFileManager
    {
        /// <summary>
        /// Used only by GetVersion, so two header reads through the same instance do not open the
        /// file at the same time.
        /// </summary>
        private readonly object _locker = new object();

        /// <summary>
        /// Version list of SQL CE Engine
        /// </summary>
        public enum SQLCEVersion
        {
            /// <summary>
            /// SQL CE 2.0
            /// </summary>
            SQLCE20,

            /// <summary>
            /// SQL CE 3.0
            /// </summary>
            SQLCE30,

            /// <summary>
            /// SQL CE 3.5
            /// </summary>
            SQLCE35,

            /// <summary>
            /// SQL CE 4.0
            /// </summary>
            SQLCE40,
        }

        /// <summary>
        /// An empty password string passes the guard; only a null password or an empty file name is
        /// rejected before any engine is created.
        /// </summary>
        public void Compact(string fileName, string password, bool isShrinking = false)
        {
            if (string.IsNullOrEmpty(fileName) || password == null)
            {
                throw new CException("Unable to create connection string because filename or password was not defined");
            }

            try
            {
                using (var engine = new SqlCeEngine(string.Format("Data source={0};Password={1}", fileName, password)))
                {
                    // Shrink reclaims empty pages inside the file, while Compact(null) rewrites
                    // the whole database back into the same file because no target connection
                    // string is given.
                    if (isShrinking)
                    {
                        engine.Shrink();
                    }
                    else
                    {
                        engine.Compact(null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every engine failure is wrapped here, including a wrong password or a missing
                // file, so callers see a single CException type.
                throw new CException(string.Format("Fail to compact portfolio file."), ex);
            }
        }

        /// <summary>
        /// Rewrites a database file made by an older engine into the running engine's format.
        /// UpdateManager calls this before it opens such a file.
        /// </summary>
        public void Upgrade(string fileName, string password)
        {
            if (string.IsNullOrEmpty(fileName) || password == null)
            {
                throw new CException("Unable to create connection string because filename or password was not defined");
            }

            try
            {
                using (var engine = new SqlCeEngine(string.Format("Data source={0};Password={1}", fileName, password)))
                {
                    engine.Upgrade();
                }
            }
            catch (Exception ex)
            {
                throw new CException(string.Format("Fail to update portfolio file."), ex);
            }
        }

        /// <summary>
        /// Reads the 4-byte version code from the header and looks it up in verCodeMap.
        /// UpdateManager compares the results with &lt;, so it relies on the declaration order of
        /// SQLCEVersion running from oldest to newest.
        /// </summary>
        public SQLCEVersion GetVersion(string filename)
        {
            Dictionary<int, SQLCEVersion> verCodeMap = new Dictionary<int, SQLCEVersion>
            {
                { 0x73616261, SQLCEVersion.SQLCE20 },
                { 0x2DD714, SQLCEVersion.SQLCE30 },
                { 0x357B9D, SQLCEVersion.SQLCE35 },
                { 0x3D0900, SQLCEVersion.SQLCE40 },
            };
            int fileVerCode;

            try
            {
                lock (_locker)
                {
                    // FileMode.Open throws when the file is missing. That FileNotFoundException is
                    // an IOException, so it gets the "Can't read the file." message.
                    using (FileStream fs = new FileStream(filename, FileMode.Open))
                    {
                        // The SQLCE version information is presented in the following structure in the first 512 bytes of database file (offset 16 - offset 20).
                        //    struct
                        //    {
                        //    int Signature;
                        //    int Version;                // The code of SQLCE version
                        //    bool UpFlag;
                        //    bool DownFlag;
                        //    }
                        fs.Seek(16, SeekOrigin.Begin);
                        using (BinaryReader br = new BinaryReader(fs))
                        {
                            // Disposing the reader also closes fs. A file shorter than 20 bytes
                            // ends in an EndOfStreamException, which is also an IOException.
                            fileVerCode = br.ReadInt32();
                        }
                    }
                }
            }
            catch (IOException ex)
            {
                // This catch comes before the general one so that I/O failures keep their own
                // message.
                throw new CException("Can't read the file.", ex);
            }
            catch (Exception ex)
            {
                throw new CException("Unable to determine database file version", ex);
            }

            // A code that is not in the map is thrown outside the try, so that CException is not
            // wrapped a second time.
            if (verCodeMap.ContainsKey(fileVerCode))
            {
                return verCodeMap[fileVerCode];
            }

            throw new CException("Unable to determine database file version");
        }
    }
}
