/*
 * Adds a nullable ntext DegradationStrategyOption column to Simulation, seeds every existing
 * simulation with a default option and records version 220. The steps match those used for
 * BenefitStrategyOption in migration 195.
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
    [Migration(220)]
    public class _0220_AddDegradationStrategyOptionToSimulation : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 220;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            // The column must exist before the UPDATE below. Because it is nullable, the ALTER
            // does not need a value for rows that already exist.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] ADD COLUMN  [DegradationStrategyOption] ntext NULL;
            ");

            // Existing simulations get the integer value of DegradationStrategyOption.DegradationDistribution
            // written as text.
            Database.ExecuteNonQuery(string.Format(@" Update Simulation set [DegradationStrategyOption]='{0}'", (int)Lorleno.Common.DegradationStrategyOption.DegradationDistribution));
            // If either statement above throws, this version update is never reached and the
            // stored version stays unchanged.
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
        }
        #endregion

        public override void Down()
        {
        }
    }
}
