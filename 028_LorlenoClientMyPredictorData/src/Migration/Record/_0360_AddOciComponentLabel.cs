/*
 * Adds a nullable ntext Labels column to the OciComponent table and writes 360 to
 * Version.CurrentVersion. Both are skipped when VersionHelper.IsVersionUpToDate reports that
 * version already applied.
 */
using System;
using Migrator.Framework;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(_0360_AddOciComponentLabel.VERSION_ID)]
    public class _0360_AddOciComponentLabel : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 360;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"ALTER TABLE OciComponent ADD Labels ntext Null");

            // The version is formatted with InvariantCulture so the stored text does not depend on
            // the machine's culture.
            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {
        }
    }
}
