/*
 * Migration 370 copies the pivot profile directory to a sibling folder named with a _V4BACKUP
 * suffix. Only when ProfileHelper.DirectoryCopy returns true does it replace OCI with OSI in every
 * file directly inside that directory, and in every file of a Samples subfolder if one exists.
 * CurrentVersion is written even when the copy returns false, and later runs then skip this
 * migration. Any exception is logged and rethrown, leaving the version unchanged.
 */
using System;
using System.Globalization;
using System.IO;
using Migrator.Framework;
using Lorleno.Common.CustomProfiles;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0370_UpdateCustPivotProfileOCIs: Migrator.Framework.Migration
    {
        #region Fields and Constants
        internal const int VersionID = 370;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                string profileDirPath = ProfileConstants.PredictorPivotProfileDirectory;
                //For backup of ASSET V4 folder.
                string newPath = profileDirPath + "_V4BACKUP";
                
                if (ProfileHelper.DirectoryCopy(profileDirPath, newPath, true))
                {
                    //For updating report.xml and pivot settings xml.
                    string[] filePaths = Directory.GetFiles(profileDirPath);
                    foreach (string filePath in filePaths)
                    {
                        ProfileHelper.ReplaceString(filePath, "OCI", "OSI");
                    }

                    //For updating pivot profiles for sample data.
                    string sampleFilesDirPath = ProfileConstants.PredictorPivotProfileDirectory +"\\Samples\\";
                    if (new DirectoryInfo(sampleFilesDirPath).Exists)
                    {
                        string[] sampleFiles = Directory.GetFiles(sampleFilesDirPath);
                        foreach (string filePath in sampleFiles)
                        {
                            ProfileHelper.ReplaceString(filePath, "OCI", "OSI");
                        }
                    }
                }

                //Update version
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Down does nothing, so neither the backup folder nor the replaced text is reverted.
        /// </summary>
        public override void Down()
        {
            
        }
        #endregion
    }
}
