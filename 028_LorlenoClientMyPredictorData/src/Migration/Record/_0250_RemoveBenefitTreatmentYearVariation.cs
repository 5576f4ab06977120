/*
 * Drops the BenefitTreatmentYearVariation table, removes its type registration from XPObjectType
 * and then records version 250.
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
    [Migration(250)]
    public class _0250_RemoveBenefitTreatmentYearVariation : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 250;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            // The table is dropped first; if this throws, the XPObjectType row and the stored
            // version stay as they were.
            Database.ExecuteNonQuery(@"DROP TABLE [BenefitTreatmentYearVariation] ;");

            // Matching both TypeName and AssemblyName means only this type's registration from
            // this assembly is deleted.
            Database.ExecuteNonQuery(@"DELETE FROM [XPObjectType] WHERE [TypeName] = 'Lorleno.Client.BusinessEntity.Predictor.Strategy.BenefitTreatmentYearVariation' AND [AssemblyName] = 'Lorleno.Client.BusinessEntity';");

            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
        }
        #endregion

        public override void Down()
        {
        }
    }
}
