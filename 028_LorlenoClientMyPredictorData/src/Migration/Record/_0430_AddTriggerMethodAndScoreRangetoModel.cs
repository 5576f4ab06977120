/*
 * Migration 430 adds a TriggerOption column to Model. It also adds four nullable score-range
 * columns, ScoreMin, ScoreMinAll, ScoreMax and ScoreMaxAll, to both SituationServiceTriggers and
 * EffectTriggers. It then records version 430, logging and rethrowing any failure.
 */
using System;
using System.Globalization;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0430_AddTriggerMethodAndScoreRangetoModel : Migrator.Framework.Migration
    {
        #region Fields and Constants
        public const int VersionID = 430;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            // TriggerOption is NOT NULL with a default of
            // ServiceIndexTriggerOption.AllServiceIndices cast to int, so every existing Model row
            // gets that option.
            try
            {
                //Add Score range fields.
                Database.ExecuteNonQuery(string.Format("ALTER TABLE [Model] ADD COLUMN [TriggerOption] int NOT NULL DEFAULT {0}", (int)BusinessEntity.Interfaces.Constants.ServiceIndexTriggerOption.AllServiceIndices));
                // The score columns have no defaults, so existing trigger rows get NULL in all
                // four; a single ALTER adds all four columns per table.
                Database.ExecuteNonQuery("ALTER TABLE [SituationServiceTriggers] ADD [ScoreMin] float NULL, [ScoreMinAll] bit NULL, [ScoreMax] float NULL, [ScoreMaxAll] bit NULL;");
                Database.ExecuteNonQuery("ALTER TABLE [EffectTriggers] ADD [ScoreMin] float NULL, [ScoreMinAll] bit NULL, [ScoreMax] float NULL, [ScoreMaxAll] bit NULL;");

                //Update version
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                throw;
            }
        }
        
        public override void Down()
        {
            
        }
        #endregion
    }
}
