/*
 * Adds a TreatmentEffectOption column to EffectTriggers and changes Offset and Threshold to
 * nullable float. It then sets the new option to 0 on every existing row and records version 340.
 * All four statements and the version write share one try block, so any failure is logged,
 * rethrown, and leaves the version unchanged.
 */
using System;
using System.Globalization;
using Migrator.Framework;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0340_AddTreatmentEffectOptionAndAlterOffsetThresholdField : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VersionID = 340;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                Database.ExecuteNonQuery("ALTER TABLE [EffectTriggers] ADD COLUMN [TreatmentEffectOption] int NULL");
                // After these two statements, both columns accept fractional values and NULL.
                Database.ExecuteNonQuery("ALTER TABLE [EffectTriggers] ALTER COLUMN [Offset] float NULL");
                Database.ExecuteNonQuery("ALTER TABLE [EffectTriggers] ALTER COLUMN [Threshold] float NULL");
                // Runs after the column is added, so every existing trigger gets option 0 instead
                // of NULL.
                Database.ExecuteNonQuery("UPDATE [EffectTriggers] SET [TreatmentEffectOption] = 0;");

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
