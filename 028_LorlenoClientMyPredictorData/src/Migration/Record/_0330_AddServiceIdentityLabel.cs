/*
 * Adds a nullable ntext Labels column to ServiceIdentity and records version 330; Down makes no
 * change.
 */
using System;
using System.Globalization;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0330_AddServiceIdentityLabel: Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        public const int VERSION_ID = 330;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;
            
            // Existing service identities get NULL labels, because no data is written here.
            Database.ExecuteNonQuery("ALTER TABLE ServiceIdentity ADD Labels ntext Null");

            Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {
        }
    }
}
