/*
 * Creates PostTreatmentServiceEffects for version 245 and registers its class in XPObjectType.
 * Each row links to a TreatmentModel, a ServiceIdentity and a DegradationProfile. The three
 * foreign keys are written as raw SQL with ON DELETE CASCADE, so deleting the referenced treatment
 * model, service or profile also deletes the matching rows here.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    [Migration(245)]
    public class AddPostTreatmentServiceEffects : Migration
    {
        /// <summary>
        /// Named VersionId rather than VERSION_ID, but it still has to equal the Migration
        /// attribute value of 245.
        /// </summary>
        internal const int VersionId = 245;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionId, Database))
            {
                return;
            }

            // All three reference columns are nullable, so a row may leave any of them empty.
            Database.ExecuteNonQuery(@"
                       CREATE TABLE PostTreatmentServiceEffects (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL,
                          ServiceRecord UNIQUEIDENTIFIER NULL,
                          DegradationProfile UNIQUEIDENTIFIER NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            Database.ExecuteNonQuery(@"
                        alter table PostTreatmentServiceEffects
                        add constraint PK_PostTreatmentServiceEffects primary key ( Oid );
            ");

            // Because of the cascade, removing a TreatmentModel row removes every
            // PostTreatmentServiceEffects row whose Parent names it.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [PostTreatmentServiceEffects] 
                    ADD CONSTRAINT [FK_TreatmentModel_PostTreatmentServiceEffects] 
                    FOREIGN KEY ([Parent]) REFERENCES [TreatmentModel]([Oid]) ON DELETE CASCADE;
            ");
            // Deleting a ServiceIdentity likewise deletes the rows that name it in ServiceRecord.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [PostTreatmentServiceEffects] 
                    ADD CONSTRAINT [FK_ServiceIdentity_PostTreatmentServiceEffects] 
                    FOREIGN KEY ([ServiceRecord]) REFERENCES [ServiceIdentity]([Oid]) ON DELETE CASCADE;
            ");
            // The DegradationProfile table must already exist. If it doesn't, this statement
            // throws and the version is not recorded.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [PostTreatmentServiceEffects] 
                    ADD CONSTRAINT [FK_DegradationProfile_PostTreatmentServiceEffects] 
                    FOREIGN KEY ([DegradationProfile]) REFERENCES [DegradationProfile]([Oid]) ON DELETE CASCADE;
            ");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }
                                                , new[] { "Lorleno.Client.BusinessEntity.Predictor.Model.PostTreatmentServiceEffects", "Lorleno.Client.BusinessEntity" });

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VersionId.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so the table, its keys and its XPObjectType row remain after a
        /// rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
