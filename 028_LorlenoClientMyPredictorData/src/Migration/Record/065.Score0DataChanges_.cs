/*
 * Copies every ModelCondition row with Hierarchy 1 into a new row with a fresh Oid, Hierarchy 0
 * and a NULL GCRecord, keeping Parent, TransitionYear and OptimisticLockField. It then sets
 * TransitionYear to 2 on the Hierarchy 1 rows and records version 65.
 */
using System;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(Score0DataChanges.VERSION_ID)]
    public class Score0DataChanges : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 65;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"INSERT INTO ModelCondition 
                                       SELECT        NEWID() AS Oid, 0 AS Hierarchy, Parent, TransitionYear, OptimisticLockField, NULL AS GCRecord 
                                       FROM            ModelCondition AS ModelCondition_1 
                                       WHERE        (Hierarchy = 1)");
            // Runs after the copy. A row with TransitionYear 5 leaves a Hierarchy 0 copy still at
            // 5, while the row itself becomes 2.
            Database.ExecuteNonQuery(@"UPDATE ModelCondition 
                                       SET     TransitionYear=2 
                                       WHERE        (Hierarchy = 1)");

            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
