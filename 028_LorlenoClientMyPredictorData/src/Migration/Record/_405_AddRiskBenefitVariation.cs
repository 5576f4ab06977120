/*
 * Migration 405 creates the RiskBenefitVariation table under Strategy, with float Min, Max and
 * Variation values and an integer Hierarchy. It gives the table an Oid primary key and a cascading
 * foreign key to Strategy, and registers its entity type in XPObjectType. Its number places it
 * between migrations 400 and 410. The version is written after the table is set up, and any
 * exception is logged and rethrown.
 */
using System;
using Migrator.Framework;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _405_AddRiskBenefitVariation : Migrator.Framework.Migration
    {
        #region Fields and Constants
        internal const int VersionID = 405;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                //Risk Benefit Variation Table
                addRiskBenefitVariationTable();

                //Update version
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });

            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                throw;
            }
        }

        private void addRiskBenefitVariationTable()
        {
            Database.ExecuteNonQuery(@"
                    CREATE TABLE [RiskBenefitVariation](
                        [Oid] uniqueidentifier NOT NULL,
                        [Parent] uniqueidentifier NULL,
                        [Min] float NULL,
                        [Max] float NULL,
                        [Variation] float NULL,
                        [Hierarchy] int NULL,
                        [OptimisticLockField] int NULL,
                        [GCRecord] int NULL)
                ");

            // Constraints follow CREATE TABLE as separate statements, as in migration 390.
            Database.ExecuteNonQuery(@"
                ALTER TABLE [RiskBenefitVariation]
                ADD CONSTRAINT [PK_RiskBenefitVariation] PRIMARY KEY ([Oid]);
                ");

            // This foreign key is named RiskBenefitVariations rather than with an FK_ prefix;
            // deleting a Strategy row cascades to its variations.
            Database.ExecuteNonQuery(@"
                ALTER TABLE [RiskBenefitVariation]
                ADD CONSTRAINT [RiskBenefitVariations]
                FOREIGN KEY ([Parent]) REFERENCES [Strategy]([Oid]) ON DELETE CASCADE;
                ");

            // The type name sits under the Strategy namespace, unlike the Template-based risk
            // types of migration 390.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Strategy.RiskBenefitVariation", "Lorleno.Client.BusinessEntity" });
        }

        /// <summary>
        /// Down is empty, so the table stays after a rollback.
        /// </summary>
        public override void Down()
        {
            
        }
        #endregion
    }
}
