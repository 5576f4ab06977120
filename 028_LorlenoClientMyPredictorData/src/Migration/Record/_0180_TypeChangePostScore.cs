/*
 * Changes PostTreatmentFilterEffects.PostScore from text to int by rebuilding the table. Rows are
 * first copied into a temp table with the same nvarchar column, where known score labels are
 * rewritten as numbers. The original table is then dropped, recreated with an int PostScore, a
 * primary key and two foreign keys, and refilled from the temp table, which is dropped last.
 * Between the drop and the refill, the data exists only in the temp table.
 */
using System;
using System.Globalization;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0180_TypeChangePostScore : Migrator.Framework.Migration
    {
        internal const int VersionID = 180;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            this.Database.ExecuteNonQuery(@"
                       CREATE TABLE PostTreatmentFilterEffects_temp (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL,
                          TypeRecord UNIQUEIDENTIFIER NULL,
                          PostScore nvarchar(100) NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            this.Database.ExecuteNonQuery(@"INSERT INTO PostTreatmentFilterEffects_temp (Oid,Parent,TypeRecord,PostScore,OptimisticLockField,GCRecord) 
                                    SELECT Oid,Parent,TypeRecord,PostScore,OptimisticLockField,GCRecord FROM PostTreatmentFilterEffects");

            // The label Unchange becomes -2.
            this.Database.ExecuteNonQuery(" Update PostTreatmentFilterEffects_temp set PostScore=-2 where PostScore='Unchange'");
            // Index -1 handles the label Score N/A and 0 to 6 handle Score 0 to Score 6. The
            // SUBSTRING length matches each label, 9 characters for Score N/A and 7 for Score 3,
            // so trailing text is ignored: Score 3 abc becomes 3.
            for (int index = -1; index <= 6; index++)
            {
                string scorestr = "Score ";
                if (index == -1)
                {
                    scorestr += "N/A";
                    this.Database.ExecuteNonQuery(String.Format(" Update PostTreatmentFilterEffects_temp set PostScore={0} where SUBSTRING(PostScore,1,9)='{1}'", index, scorestr));
                }
                else
                {
                    scorestr = scorestr + index;
                    // Values that match none of these labels keep their text and must already
                    // convert to int for the copy back to succeed.
                    this.Database.ExecuteNonQuery(String.Format(" Update PostTreatmentFilterEffects_temp set PostScore={0} where SUBSTRING(PostScore,1,7)='{1}'", index, scorestr));
                }
            }
            
            // From here until the refill, the rows are held only in the temp table.
            this.Database.ExecuteNonQuery(@"DROP TABLE [PostTreatmentFilterEffects]");
            this.Database.ExecuteNonQuery(@"
                       CREATE TABLE PostTreatmentFilterEffects (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL,
                          TypeRecord UNIQUEIDENTIFIER NULL,
                          PostScore int NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");
            this.Database.ExecuteNonQuery(@"
                        alter table PostTreatmentFilterEffects
                        add constraint PK_PostTreatmentFilterEffects primary key ( Oid );
            ");
            // Uses the provider helper to link Parent to TreatmentModel.Oid and TypeRecord to
            // TypeIdentity.Oid.
            this.Database.AddForeignKey("FK_TreatmentModel", "PostTreatmentFilterEffects",
              "Parent", "TreatmentModel", "Oid");
            this.Database.AddForeignKey("FK_TreatmentIdentity", "PostTreatmentFilterEffects",
              "TypeRecord", "TypeIdentity", "Oid");


            // Copies the rows back, and PostScore text such as -2 or 3 is converted into the int
            // column on insert.
            this.Database.ExecuteNonQuery(@"INSERT INTO PostTreatmentFilterEffects (Oid,Parent,TypeRecord,PostScore,OptimisticLockField,GCRecord) 
                                    SELECT Oid,Parent,TypeRecord,PostScore,OptimisticLockField,GCRecord FROM PostTreatmentFilterEffects_temp");

            // The temp table is dropped only after the refill, so no rows are lost between the two
            // steps.
            this.Database.ExecuteNonQuery(@"DROP TABLE [PostTreatmentFilterEffects_temp]");

            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString((IFormatProvider)CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {
        }
    }
}
