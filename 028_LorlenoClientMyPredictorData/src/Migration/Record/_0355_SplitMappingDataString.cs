/*
 * Replaces the single Mapping.DataMappingString column with two ntext columns,
 * DataMappingTableName and DataMappingColumnName, split at the first point. It then drops the old
 * column and records version 355.
 */
using System;
using System.Globalization;
using Migrator.Framework;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0355_SplitMappingDataString : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VersionID = 355;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                Database.ExecuteNonQuery("ALTER TABLE [Mapping] ADD COLUMN [DataMappingTableName] ntext NULL");
                Database.ExecuteNonQuery("ALTER TABLE [Mapping] ADD COLUMN [DataMappingColumnName] ntext NULL");

                // split name before and after first point
                Database.ExecuteNonQuery("UPDATE [Mapping] SET [DataMappingTableName] = SUBSTRING([DataMappingString],0,CHARINDEX('.',[DataMappingString],0));");
                // For Roads.Width, CHARINDEX finds the point at position 6, so the table name is
                // Roads and the column name, starting at position 7, is Width. The length argument
                // uses DATALENGTH, which only has to reach past the end of the text.
                Database.ExecuteNonQuery("UPDATE [Mapping] SET [DataMappingColumnName] = SUBSTRING([DataMappingString],CHARINDEX('.',[DataMappingString],0) + 1,DATALENGTH(DataMappingString) - CHARINDEX('.',[DataMappingString],0));");

                // Dropped only after both UPDATEs have copied its parts, since the source text is
                // gone afterwards and Down cannot restore it.
                Database.ExecuteNonQuery("ALTER TABLE [Mapping] DROP COLUMN [DataMappingString]");

                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
                
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
                throw;
            }
        }

        public override void Down()
        {
            // Can't do backward
        }
    }
}
