/*
 * Migration 145 creates the BenefitTreatmentYearVariation table, with a primary key on Oid and a
 * foreign key from Parent to TreatmentStrategy. It then registers the matching class in
 * XPObjectType and records 145 in Version.CurrentVersion. Up returns early when VersionHelper
 * finds the database already at or past 145.
 */
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0145_AddBenefitYearVariation : Migrator.Framework.Migration
    {
        internal const int VERSION_ID = 145;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // The OptimisticLockField and GCRecord columns follow the layout XPO expects for its
            // persistent classes.
            Database.ExecuteNonQuery(@"
                    CREATE TABLE [BenefitTreatmentYearVariation] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    , [Year] int NULL
                    , [Variation] float NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    )
            ");

            Database.ExecuteNonQuery(@"
                    ALTER TABLE [BenefitTreatmentYearVariation] 
                    ADD CONSTRAINT [PK_BenefitTreatmentYearVariation] PRIMARY KEY ([Oid]);
            ");

            Database.ExecuteNonQuery(@"
                    ALTER TABLE [BenefitTreatmentYearVariation] 
                    ADD CONSTRAINT [BenefitTreatmentYearVariations] 
                    FOREIGN KEY ([Parent]) REFERENCES [TreatmentStrategy]([Oid]);
            ");

            // XPO reads XPObjectType to map stored rows to a class, so without this row the new
            // class would have no type entry.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }, new[] { "Lorleno.Client.BusinessEntity.Predictor.Strategy.BenefitTreatmentYearVariation", "Lorleno.Client.BusinessEntity" });

            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down does nothing, so rolling back below 145 leaves the table and the XPObjectType row
        /// in place.
        /// </summary>
        public override void Down()
        {
            // Leave an empty Down section because you can't revert this operation.
        }
    }
}
