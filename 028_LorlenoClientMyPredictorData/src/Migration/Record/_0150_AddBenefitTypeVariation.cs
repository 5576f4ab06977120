/*
 * Creates the BenefitTypeVariation table, which points to a Strategy parent and a TypeIdentity,
 * and its BenefitTypeVariationItem child table, which holds Score and Variation pairs. It then
 * registers both class names in XPObjectType and stamps the Version table. Each table is created
 * first and its constraints are added in later statements, so Strategy and TypeIdentity must
 * already exist when Up runs.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using System;
    using Migrator.Framework;

    [Migration(VERSION_ID)]
    public class _0150_AddBenefitTypeVariation : Migration
    {
        /// <summary>
        /// The Migration attribute and the final Version stamp both use this value, 155, not the
        /// digits in the class name.
        /// </summary>
        internal const int VERSION_ID = 155;

        public override void Up()
        {
            // When the helper reports true for this version, Up returns before making any change.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }
            this.Database.ExecuteNonQuery(@"
                    CREATE TABLE [BenefitTypeVariation] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    , [TypeIdentity] uniqueidentifier NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    )
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [BenefitTypeVariation] 
                    ADD CONSTRAINT [PK_BenefitTypeVariation] PRIMARY KEY ([Oid]);
            ");
            // Both foreign keys on this table cascade on delete, so removing the referenced
            // TypeIdentity or Strategy row also removes its variations.
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [BenefitTypeVariation] 
                    ADD CONSTRAINT [FK_BenefitTypeVariation_TypeIdentity] 
                    FOREIGN KEY ([TypeIdentity]) REFERENCES [TypeIdentity]([Oid]) ON DELETE CASCADE;
            ");
            // The constraint is named BenefitTypeVariations as it stands, and any later statement
            // that drops it must use that exact name.
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [BenefitTypeVariation] 
                    ADD CONSTRAINT [BenefitTypeVariations] 
                    FOREIGN KEY ([Parent]) REFERENCES [Strategy]([Oid]) ON DELETE CASCADE;
            ");
            this.Database.ExecuteNonQuery(@"
                    CREATE TABLE [BenefitTypeVariationItem] (
                      [Oid] uniqueidentifier NOT NULL
                    , [BenefitTypeVariation] uniqueidentifier NULL
                    , [Score] int NULL
                    , [Variation] float NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    );
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [BenefitTypeVariationItem] 
                    ADD CONSTRAINT [PK__BenefitTypeVariationItem] PRIMARY KEY ([Oid]);
            ");
            // Uses the provider helper rather than raw SQL to link
            // BenefitTypeVariationItem.BenefitTypeVariation to BenefitTypeVariation.Oid under the
            // key name BenefitTypeVariationItems.
            this.Database.AddForeignKey("BenefitTypeVariationItems", "BenefitTypeVariationItem", "BenefitTypeVariation", "BenefitTypeVariation", "Oid");
            
            // Registers both new class names with their assembly in XPObjectType, one row per
            // class.
            Database.Insert("XPObjectType", new string[] { "TypeName", "AssemblyName" },
                                            new string[] { "Lorleno.Client.BusinessEntity.Predictor.Strategy.BenefitTypeVariation",
                                                           "Lorleno.Client.BusinessEntity" });
            Database.Insert("XPObjectType", new string[] { "TypeName", "AssemblyName" },
                                            new string[] { "Lorleno.Client.BusinessEntity.Predictor.Strategy.BenefitTypeVariationItem",
                                                           "Lorleno.Client.BusinessEntity" });

            // No where clause is given, so every row of Version gets this value as CurrentVersion.
            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
