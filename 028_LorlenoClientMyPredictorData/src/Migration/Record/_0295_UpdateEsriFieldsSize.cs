/*
 * Reads the stored type of EsriFeatureLayer.Name from INFORMATION_SCHEMA. When that type is
 * anything other than ntext, it resets the types of six Esri columns across three tables, and then
 * it records version 295. The Name column is the only marker checked for all six, so a database
 * whose Name is already ntext keeps the other five columns as they are. Version 295 is written
 * whether or not any column changed.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;
using System.Data;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0295_UpdateEsriFieldsSize : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 295;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            string existingType= "";
            // Returns one row per matching column; if there is no EsriFeatureLayer.Name column,
            // the loop body never runs and nothing is altered.
            using (IDataReader reader = Database.ExecuteQuery("SELECT DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'EsriFeatureLayer' AND COLUMN_NAME = 'Name'"))
            {
                while (reader.Read())
                {
                    existingType = reader.GetString(0);
                    // For example, nvarchar triggers the six ALTERs, while ntext, the type that
                    // version 265 created, skips them.
                    if (existingType != null && existingType != "ntext")
                    {
                        Database.ExecuteNonQuery(" ALTER TABLE [EsriFeatureLayer] ALTER COLUMN [Name] ntext;");
                        Database.ExecuteNonQuery(" ALTER TABLE [EsriFeatureLayer] ALTER COLUMN [Description] ntext;");
                        // The two service URL columns, like DisplayField below, become bounded to
                        // 256 characters.
                        Database.ExecuteNonQuery(" ALTER TABLE [EsriFeatureService] ALTER COLUMN [ServiceUrl] nvarchar(256);");
                        Database.ExecuteNonQuery(" ALTER TABLE [EsriFeatureService] ALTER COLUMN [GetTokenUrl] nvarchar(256);");

                        Database.ExecuteNonQuery(" ALTER TABLE [EsriPublishConfig] ALTER COLUMN [IncludedYear] ntext;");
                        Database.ExecuteNonQuery(" ALTER TABLE [EsriPublishConfig] ALTER COLUMN [DisplayField] nvarchar(256);");
                    }
                }
            }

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
