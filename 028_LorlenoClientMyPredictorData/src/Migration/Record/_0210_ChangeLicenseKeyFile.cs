using System;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;
using System.Xml.Linq;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(210)]
    public class _0210_ChangeLicenseKeyFile : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionId = 210;

        public override void Up()
        {

            if (VersionHelper.IsVersionUpToDate(VersionId, Database))
                return;

            //Change licensing from txt => xml.
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The licence lives under the roaming AppData folder, in Cysalix\myPredictor.
            string appPath = $@"{folderPath}\Cysalix\myPredictor\";
            string licencePath = appPath + @"CysalixLicenceKey.txt";
            string licenceNewPath = appPath + @"CysalixLicensing.xml";
            // With no old licence file there is nothing to convert, but the version is still
            // recorded.
            if (!Directory.Exists(appPath) || !File.Exists(licencePath))
            {
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionId.ToString() });
                return;
            }

            var licenceKey = "";
            using (TextReader tr = new StreamReader(licencePath))
            {
                licenceKey = tr.ReadToEnd();
            }

            // The whole text of the old file, including any trailing newline, becomes the content
            // of the single CysalixLicenceKey element under root.
            var newLicenceFile = new XDocument(new XElement("root",
                                            new XElement("CysalixLicenceKey", licenceKey)));
            newLicenceFile.Save(licenceNewPath);
            // The old file is deleted only after the XML has been saved. If the save throws, the
            // txt file is kept and the version is not recorded.
            File.Delete(licencePath);

            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionId.ToString() });
        }
        #endregion

        public override void Down()
        {
        }
    }
}
