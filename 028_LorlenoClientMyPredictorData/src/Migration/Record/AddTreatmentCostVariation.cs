/*
 * Creates two tables for version 140 and registers both classes in XPObjectType.
 * TreatmentCostVariation rows reference a TreatmentStrategy through Parent and a ServiceIdentity.
 * TreatmentCostVariationItem rows hold Score and Variation pairs and belong to a
 * TreatmentCostVariation. The parent table and its primary key are created first because the item
 * table's foreign key points at them.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3919 Optimizer ability to highlight budget constrained answers and allow user filter dataset
    /// </summary>
    [Migration(140)]
    public class AddTreatmentCostVariation : Migration
    {
        /// <summary>
        /// Must equal the Migration attribute value of 140.
        /// </summary>
        internal const int VERSION_ID = 140;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"
                    CREATE TABLE [TreatmentCostVariation] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    , [ServiceIdentity] uniqueidentifier NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    )
            ");
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [TreatmentCostVariation] 
                    ADD CONSTRAINT [PK_TreatmentCostVariation] PRIMARY KEY ([Oid]);
            ");
            // With ON DELETE CASCADE, deleting a ServiceIdentity removes its
            // TreatmentCostVariation rows.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [TreatmentCostVariation] 
                    ADD CONSTRAINT [FK_TreatmentCostVariation_ServiceIdentity] 
                    FOREIGN KEY ([ServiceIdentity]) REFERENCES [ServiceIdentity]([Oid]) ON DELETE CASCADE;
            ");
            // Deleting a TreatmentStrategy likewise removes its variations. This constraint is
            // named TreatmentCostVariations, with no FK_ prefix, and anything that drops it has to
            // use that exact name.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [TreatmentCostVariation] 
                    ADD CONSTRAINT [TreatmentCostVariations] 
                    FOREIGN KEY ([Parent]) REFERENCES [TreatmentStrategy]([Oid]) ON DELETE CASCADE;
            ");

            Database.ExecuteNonQuery(@"
                    CREATE TABLE [TreatmentCostVariationItem] (
                      [Oid] uniqueidentifier NOT NULL
                    , [TreatmentCostVariation] uniqueidentifier NULL
                    , [Score] int NULL
                    , [Variation] float NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    );
            ");

            // This key name has two underscores after PK, and drop statements must spell it the
            // same way.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [TreatmentCostVariationItem] 
                    ADD CONSTRAINT [PK__TreatmentCostVariationItem] PRIMARY KEY ([Oid]);
            ");
            // Added through AddForeignKey with no ON DELETE clause written out, unlike the two
            // keys above, so item deletion follows whatever that call sets up.
            Database.AddForeignKey("TreatmentCostVariationItems","TreatmentCostVariationItem","TreatmentCostVariation","TreatmentCostVariation","Oid" );

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }
                                             , new[] { "Lorleno.Client.BusinessEntity.Predictor.Strategy.TreatmentCostVariation", "Lorleno.Client.BusinessEntity" });
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }
                                             , new[] { "Lorleno.Client.BusinessEntity.Predictor.Strategy.TreatmentCostVariationItem", "Lorleno.Client.BusinessEntity" });
            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so both tables and their XPObjectType rows remain after a
        /// rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
