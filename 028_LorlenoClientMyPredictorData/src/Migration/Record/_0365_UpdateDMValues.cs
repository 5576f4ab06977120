/*
 * Rescales stored native values by 100 and rounds them to whole numbers, then records version 365.
 * This covers NativeMin and NativeMax in SituationServiceTriggers and EffectTriggers, and
 * NativeRating in ProfileCondition. For example, 0.37 becomes 37, and a NativeRating of 0.75 set
 * by version 325 becomes 75.
 */
using System;
using System.Globalization;
using Migrator.Framework;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0365_UpdateDMValues : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VersionID = 365;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                // Each UPDATE multiplies in place, so only the version guard keeps a second run
                // from scaling the values by 100 again.
                Database.ExecuteNonQuery("UPDATE [SituationServiceTriggers] SET [NativeMin] = ROUND([NativeMin] * 100,0);");
                Database.ExecuteNonQuery("UPDATE [SituationServiceTriggers] SET [NativeMax] = ROUND([NativeMax] * 100,0);");
                Database.ExecuteNonQuery("UPDATE [EffectTriggers] SET [NativeMin] = ROUND([NativeMin] * 100,0);");
                Database.ExecuteNonQuery("UPDATE [EffectTriggers] SET [NativeMax] = ROUND([NativeMax] * 100,0);");
                Database.ExecuteNonQuery("UPDATE [ProfileCondition] SET [NativeRating] = ROUND([NativeRating] * 100,0);");
                // Written inside the try block after all five UPDATEs, so a failure leaves version
                // 365 unrecorded.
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
