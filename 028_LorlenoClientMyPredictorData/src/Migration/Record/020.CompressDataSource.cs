/*
 * Adds a nullable int DataSourceVersionId column to the Data table, sets it to 0 on every existing
 * row, then writes 40 to Version.CurrentVersion. All of it is skipped when
 * VersionHelper.IsVersionUpToDate reports version 40.
 */
using System;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(CompressDataSource.VERSION_ID)]
    public class CompressDataSource : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 40;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"
alter table Data 
add 
    DataSourceVersionId int Null
            ");

            // The update has no WHERE clause, so it reaches every row present at this point.
            Database.ExecuteNonQuery(@"
update Data 
set DataSourceVersionId = " + 0
);

            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
