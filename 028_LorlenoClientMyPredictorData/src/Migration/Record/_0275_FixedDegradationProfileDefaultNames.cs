/*
 * Rewrites the ShortDescription of each seeded degradation profile with the current pattern name
 * and then records version 275. Rows are matched by the pattern Oid that version 260 used as the
 * profile key.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0275_FixedDegradationProfileDefaultNames : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 275;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            // Covers the same index range as the version 260 seeding loop, starting at 1.
            for (int i = 1; i < Constants.DefaultDegradationPatterns.Count; i++)
            {
                DegradationPattern p = Constants.DefaultDegradationPatterns[i];

                // A null name is written as empty text, and each single quote is doubled so the
                // value stays one SQL literal; for example Pole's becomes 'Pole''s'.
                Database.ExecuteNonQuery(String.Format("UPDATE [DegradationProfile] SET ShortDescription = '{0}' WHERE Oid = '{1}'", (p.Name ?? string.Empty).Replace("'", "''"), p.Oid));
            }
                
            Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
            //Do nothing
        }
    }
}
