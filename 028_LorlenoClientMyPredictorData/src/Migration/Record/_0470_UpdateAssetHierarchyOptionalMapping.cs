using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to update asset hierarchy optional mapping.
    /// </summary>
    [Migration(VersionID)]
    public class _0470_UpdateAssetHierarchyOptionalMapping : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 470;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Return early when the schema version is already 470 or higher.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // LIKE without wildcards matches only the exact value 'Hierarchy'. Only live rows
                // of type 1 are renamed to 'Asset Hierarchy'.
                Database.ExecuteNonQuery("Update Mapping set DisplayName = 'Asset Hierarchy', LorlenoColumnName = 'Asset Hierarchy'  where LorlenoColumnName LIKE 'Hierarchy' and Type = 1 and GCRecord IS NULL");

                // The version is stored after the rename, so a failure leaves the rename to be
                // retried.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                // Log the error and rethrow it so the migrator halts.
                GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// This function will be executed when migration down is called.
        /// </summary>
        public override void Down()
        {

        }
    }
}
