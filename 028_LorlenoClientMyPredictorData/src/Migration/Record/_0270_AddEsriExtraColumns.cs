/*
 * Adds three nullable columns to the Esri tables that version 265 created, LatestWkId and
 * Capabilities on EsriFeatureService and LayerType on EsriFeatureLayer, and then records version
 * 270.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0270_AddEsriExtraColumns : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 270;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            // These ALTERs need the tables from version 265, so this migration has to run after
            // that one.
            Database.ExecuteNonQuery("ALTER TABLE [EsriFeatureService] ADD [LatestWkId] int NULL;");

            Database.ExecuteNonQuery("ALTER TABLE [EsriFeatureService] ADD [Capabilities] NTEXT NULL;");

            Database.ExecuteNonQuery("ALTER TABLE [EsriFeatureLayer] ADD [LayerType] int NULL;");

            // Existing rows get NULL in the new columns, because nothing here fills them.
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
