using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to add the MinRate column to TreatmentFundingAllocation table.
    /// </summary>
    [Migration(VersionID)]
    public class _0500_AddMinRateToTreatmentAllocation : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        public const int VersionID = 500;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Skip when already applied, since adding the MinRate column twice fails.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            try
            {
                // The new column is nullable, so existing allocations keep NULL for MinRate.
                Database.ExecuteNonQuery("ALTER TABLE [TreatmentFundingAllocation] ADD [MinRate] float NULL;");

                // Record version 500 only after the column has been added.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                // Log the failure and rethrow it so the migration run stops.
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
