/*
 * Adds a nullable integer Threshold column to EffectTriggers and records version 130, unless that
 * version is already current.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3921 Treatment trigger threshold
    /// </summary>
    [Migration(130)]
    public class AddThresholdToEffectTriggers : Migration
    {
        internal const int VERSION_ID = 130;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // No default is given, so existing trigger rows get null for Threshold.
            Database.ExecuteNonQuery(@"ALTER TABLE EffectTriggers
                        ADD COLUMN Threshold int NULL");
            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so the Threshold column stays after a rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
