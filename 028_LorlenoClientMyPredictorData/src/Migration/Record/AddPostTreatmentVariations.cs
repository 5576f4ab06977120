/*
 * For version 115, adds nullable LifeCycleVariation and UnitCostVariation reference columns to
 * TreatmentModel and ties each one by Oid to the table of the same name.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3688 Support Impact in Predictor
    /// Extend the Treatment Model to handle other Variations
    /// </summary>
    [Migration(115)]
    public class AddPostTreatmentVariations : Migration
    {
        /// <summary>
        /// Must match the Migration attribute value of 115.
        /// </summary>
        internal const int VERSION_ID = 115;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // Both columns are added before the foreign keys that use them.
            Database.ExecuteNonQuery(@"
                        ALTER TABLE TreatmentModel
                        ADD COLUMN LifeCycleVariation UNIQUEIDENTIFIER NULL");
            
            Database.ExecuteNonQuery(@"
                        ALTER TABLE TreatmentModel
                        ADD COLUMN UnitCostVariation UNIQUEIDENTIFIER NULL");

            // Together with the next key, this allows null in both columns, so existing
            // TreatmentModel rows stay valid with neither variation set.
            Database.AddForeignKey("FK_LifeCycleVariation", "TreatmentModel", "LifeCycleVariation", "LifeCycleVariation", "Oid");   
            Database.AddForeignKey("FK_UnitCostVariation", "TreatmentModel", "UnitCostVariation", "UnitCostVariation", "Oid");

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so both columns and their keys remain after a rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
