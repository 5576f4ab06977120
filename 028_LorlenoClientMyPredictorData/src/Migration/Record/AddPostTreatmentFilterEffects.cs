/*
 * Creates PostTreatmentFilterEffects for version 105 and registers its class in XPObjectType. Each
 * row hangs off a TreatmentModel through Parent, points to a TypeIdentity through TypeRecord and
 * keeps a PostScore string of at most 100 characters.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    [Migration(105)]
    public class AddPostTreatmentFilterEffects : Migration
    {
        /// <summary>
        /// Must equal the Migration attribute value of 105, because the guard and the final Version
        /// update both use it.
        /// </summary>
        internal const int VERSION_ID = 105;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"
                       CREATE TABLE PostTreatmentFilterEffects (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL,
                          TypeRecord UNIQUEIDENTIFIER NULL,
                          PostScore nvarchar(100) NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            // Oid becomes the primary key of the new table.
            Database.ExecuteNonQuery(@"
                        alter table PostTreatmentFilterEffects
                        add constraint PK_PostTreatmentFilterEffects primary key ( Oid );
            ");

            // Together with the next key, Parent must match a TreatmentModel Oid and TypeRecord a
            // TypeIdentity Oid, or either may be null.
            Database.AddForeignKey("FK_TreatmentModel", "PostTreatmentFilterEffects", "Parent", "TreatmentModel", "Oid");
            Database.AddForeignKey("FK_TreatmentIdentity", "PostTreatmentFilterEffects", "TypeRecord", "TypeIdentity", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }
                                                , new[] { "Lorleno.Client.BusinessEntity.Predictor.Model.PostTreatmentFilterEffects", "Lorleno.Client.BusinessEntity" });

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so the table and its XPObjectType row remain after a rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
