/*
 * Adds a nullable ntext Labels column to TypeIdentity and a nullable int Grouping column to
 * TreatmentIdentity, sets Grouping to 3 on every existing TreatmentIdentity row, then writes 45 to
 * Version.CurrentVersion. Nothing runs if VersionHelper.IsVersionUpToDate reports version 45.
 */
using System;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(AddLabelAndGrouping.VERSION_ID)]
    public class AddLabelAndGrouping : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 45;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"
alter table TypeIdentity 
add 
    Labels ntext Null
            ");

            Database.ExecuteNonQuery(@"
alter table TreatmentIdentity 
add 
    Grouping int Null
            ");

            // This runs as its own statement after the ALTER above, so the Grouping column already
            // exists when it executes.
            Database.ExecuteNonQuery(string.Format(@"
update TreatmentIdentity 
set Grouping = {0}
            ", 3));

            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
