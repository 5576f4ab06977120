/*
 * Adds a nullable uniqueidentifier ServiceGuid column to Simulation, sets it to Guid.Empty on
 * every existing simulation and records version 235.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Migrator.Framework;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.ComponentModel.Design;
using Lorleno.Common.Data;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(235)]
    public class _0235_AddServiceGuidToSimulation : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 235;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] ADD COLUMN [ServiceGuid] uniqueidentifier NULL;
            ");

            // Existing rows get Guid.Empty instead of NULL, since the UPDATE has no WHERE clause.
            // Rows added later are not touched by this step.
            Database.ExecuteNonQuery(string.Format(@" Update Simulation set [ServiceGuid]='{0}'", Guid.Empty));
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
        }
        #endregion

        public override void Down()
        {
        }
    }
}
