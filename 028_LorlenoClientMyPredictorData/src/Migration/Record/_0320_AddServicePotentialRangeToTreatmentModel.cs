/*
 * Migration 320 adds nullable NativeMin and NativeMax float columns to SituationServiceTriggers
 * and EffectTriggers, and makes TriggerElement.Active a nullable int. Any failure is logged and
 * rethrown.
 */
using System;
using System.Globalization;
using Lorleno.Common;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(320)]
    public class _0320_AddServicePotentialRangeToTreatmentModel : Migrator.Framework.Migration
    {
        internal const Int32 VersionID = 320;

        public override void Up()
        {
            // The method skips all work once the database is at version 320 or above.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // String.Format is given no arguments here, so the statement is passed on
                // unchanged.
                Database.ExecuteNonQuery(String.Format("ALTER TABLE [SituationServiceTriggers] ADD [NativeMin] float NULL, [NativeMax] float NULL;"));
                Database.ExecuteNonQuery(String.Format("ALTER TABLE [EffectTriggers] ADD [NativeMin] float NULL, [NativeMax] float NULL;"));
                Database.ExecuteNonQuery(String.Format("ALTER TABLE [TriggerElement] ALTER COLUMN [Active] int NULL"));
                // The version is formatted with InvariantCulture so the number is written the same
                // way under any culture.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
                // Rethrowing keeps the original stack trace and lets the migration runner see the
                // failure after it has been logged.
                throw;
            }
        }

        public override void Down() { }
    }
}
