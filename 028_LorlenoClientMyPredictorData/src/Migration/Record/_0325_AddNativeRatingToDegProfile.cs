using System;
using System.Globalization;
using Migrator.Framework;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// Adds NativeRating to ProfileCondition and derives it from the service potential.
    /// </summary>
    [Migration(VersionID)]
    public class _0325_AddNativeRatingToDegProfile : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VersionID = 325;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            // The value is 1 minus the fraction, rounded to two places. For example, 0.375 gives
            // 0.625, which rounds to 0.63. Step 365 later multiplies it by 100, giving 63.
            try
            {
                // Add column to ProfileCondition table
                Database.ExecuteNonQuery("ALTER TABLE [ProfileCondition] ADD [NativeRating] float NULL;");

                // Derive the native rating from the service potential
                Database.ExecuteNonQuery("UPDATE [ProfileCondition] SET [NativeRating] = ROUND(1-ServicePotentialPercentage,2);");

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
            // Can't down grade this change
        }
    }
}
