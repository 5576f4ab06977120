/*
 * Adds a nullable ntext ImportCulture column to the Data table and records version 215. No
 * existing rows are filled, so the column starts out NULL everywhere.
 */
using System;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(215)]
    public class _0215_AddImportCulture : Migrator.Framework.Migration

    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VERSION_ID = 215;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
                return;

            Database.ExecuteNonQuery("ALTER TABLE Data ADD COLUMN ImportCulture nText NULL");

            // The version string comes from int.ToString() without a culture argument, giving
            // "215".
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString() });
        }

        #endregion

        public override void Down()
        {
        }
    }
}
