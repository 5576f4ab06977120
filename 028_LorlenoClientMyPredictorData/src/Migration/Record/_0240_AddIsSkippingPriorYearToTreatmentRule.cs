/*
 * Adds a nullable BIT IsSkippingPriorYear column to TreatmentRule, sets it to false on every
 * existing rule and records version 240.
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
    [Migration(240)]
    public class _0240_AddIsSkippingPriorYearToTreatmentRule : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 240;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            Database.ExecuteNonQuery(@"ALTER TABLE [TreatmentRule] ADD COLUMN [IsSkippingPriorYear] BIT NULL;");

            // string.Format writes the bool as the text False, so the statement assigns the quoted
            // string 'False', which the database must convert to BIT.
            Database.ExecuteNonQuery(string.Format(@" UPDATE [TreatmentRule] SET [IsSkippingPriorYear]='{0}'", false));
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
        }

        #endregion

        public override void Down()
        {
        }
    }
}
