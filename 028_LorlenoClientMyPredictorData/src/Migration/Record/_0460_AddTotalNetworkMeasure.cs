using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to alter Data table and Template.
    /// </summary>
    [Migration(VersionID)]
    public class _0460_AddTotalNetworkMeasure : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 460;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Skip when already applied, since adding a column that already exists fails.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                Database.ExecuteNonQuery(@"ALTER TABLE [Data] ADD COLUMN [TotalNetworkMeasure] float;");
                // Existing Template rows get 'year' only where the engine fills the default for
                // added columns. Rows inserted later without a TimeUnit receive 'year'.
                Database.ExecuteNonQuery(@"ALTER TABLE [Template] ADD COLUMN [TimeUnit] nvarchar(20) default 'year';");

                // The version is updated after both ALTER statements, so one failing leaves both
                // to be rerun.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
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
