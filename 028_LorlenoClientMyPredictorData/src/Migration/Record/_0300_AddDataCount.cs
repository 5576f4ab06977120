/*
 * Adds a nullable RecordCount integer column to the Data table and records version 300; version
 * 305 then fills it from the stored data.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0300_AddDataCount : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 300;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            // Existing rows start as NULL, which is one of the two values the version 305 query
            // selects for filling.
            Database.ExecuteNonQuery("ALTER TABLE [Data] ADD [RecordCount] int NULL;");

            Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
            //Do nothing
        }
    }
}
