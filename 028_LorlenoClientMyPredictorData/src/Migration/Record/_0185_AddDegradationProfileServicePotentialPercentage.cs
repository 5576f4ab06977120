/*
 * Adds a nullable float ServicePotentialPercentage column to ProfileCondition, copies each row's
 * RULPercentage into it and records version 185. Up does nothing when
 * VersionHelper.IsVersionUpToDate returns true for this id.
 */
using System;
using Migrator.Framework;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(185)]
    public class _0185_AddDegradationProfileServicePotentialPercentage : Migrator.Framework.Migration
    {
        # region Implementation of IMigration

        internal const int VERSION_ID = 185;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
                return;

            // The column must exist before the copy below. Rows whose RULPercentage is NULL stay
            // NULL.
            Database.ExecuteNonQuery("ALTER TABLE [ProfileCondition] ADD [ServicePotentialPercentage] float NULL");
            Database.ExecuteNonQuery("update [ProfileCondition] set [ServicePotentialPercentage] = [RULPercentage]");
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {

        }

        # endregion
    }
}
