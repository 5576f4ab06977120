/*
 * Adds a nullable integer UploadTimeout column to EsriFeatureService and records version 285;
 * existing services keep NULL there.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0285_AddEsriUploadTimeout: Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 285;

        public override void Up()
        {
            // Returns without touching the schema or the version when version 285 is already
            // applied, so the ALTER never runs twice.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            // The table comes from version 265, so that migration must already have run.
            Database.ExecuteNonQuery("ALTER TABLE [EsriFeatureService] ADD [UploadTimeout] int NULL;");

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
