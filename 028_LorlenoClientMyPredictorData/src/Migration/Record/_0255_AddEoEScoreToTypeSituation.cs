/*
 * For each distinct Oid in SituationTypeTriggers with a non-null Parent, inserts one inactive
 * TriggerElement at hierarchy EOF whose Parent is that Oid, then records version 255.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(255)]
    public class _0255_AddEoEScoreToTypeSituation : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 255;
        /// <summary>
        /// Hierarchy value written, as a string, on every new TriggerElement. It is the same text
        /// as EOF in migration 225.
        /// </summary>
        internal const string EOF = @"6";

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            //Manage TypeSituation Triggers Scaling Rules
            using (IDataReader dt = Database.ExecuteQuery("SELECT DISTINCT [Oid] FROM [SituationTypeTriggers] WHERE [Parent] IS NOT NULL"))
            {
                while (dt.Read())
                {
                    // Empty or DBNull Oids are skipped, since DBNull.ToString() returns an empty
                    // string.
                    if (dt[0] != null && dt[0].ToString() != "")
                    {
                        string newId = Guid.NewGuid().ToString();
                        string actionTreatmentId = dt[0].ToString();
                        // The new element's Parent is the SituationTypeTriggers Oid read above.
                        // Active is written as the text FALSE and OptimisticLockField as 0.
                        Database.Insert("TriggerElement", new[] { @"Oid", @"Hierarchy", @"Parent", @"Active", @"OptimisticLockField" },
                            new[] { newId, EOF, actionTreatmentId, @"FALSE", @"0" });
                    }
                }
            }
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { "" + VersionID });
        }

        #endregion

        #region Implementation of IMigration

        public override void Down()
        {
        }

        #endregion
    }
}
