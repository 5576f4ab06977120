using System;
using System.Globalization;
using Migrator.Framework;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// Adds ServiceScalingMethod to Data and sets it on every existing row.
    /// </summary>
    [Migration(VersionID)]
    public class _0315_AddScalingMethod : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VersionID = 315;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            // The existing comment names 0 as Exclusive. Every existing row gets it, whatever it
            // held before.
            try
            {
                // Add column to Data table
                Database.ExecuteNonQuery(" ALTER TABLE [Data] ADD COLUMN  [ServiceScalingMethod] int NULL;");

                // Set these initially to Exclusive
                Database.ExecuteNonQuery("UPDATE [Data] SET [ServiceScalingMethod] = 0");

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
            // Can't go back, it messes things up
        }
    }
}
