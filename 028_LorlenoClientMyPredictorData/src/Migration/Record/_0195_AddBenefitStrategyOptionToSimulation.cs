/*
 * Adds a nullable ntext BenefitStrategyOption column to Simulation. Every existing simulation is
 * set to the integer value of BenefitStrategyOption.ServicePotential, stored as text, and version
 * 195 is recorded.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using Lorleno.Client.BusinessEntity.Predictor;
using Migrator.Framework;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.ComponentModel.Design;
using Lorleno.Common.Data;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(195)]
    public class _0195_AddBenefitStrategyOptionToSimulation : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 195;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            Database.ExecuteNonQuery(@"
                    ALTER TABLE [Simulation] ADD COLUMN  [BenefitStrategyOption] ntext NULL;
            ");

            // The enum is cast to int before formatting, so the column holds the number rather
            // than the member name. The UPDATE has no WHERE clause and touches every row.
            Database.ExecuteNonQuery(string.Format(@" Update Simulation set [BenefitStrategyOption]='{0}'", (int)Lorleno.Common.BenefitStrategyOption.ServicePotential));
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
        }
        #endregion

        public override void Down()
        {
        }
    }
}
