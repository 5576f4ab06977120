/*
 * Migration 25 changes seven text columns across UnitCostVariation, TreatmentSituation, Mapping,
 * Scaling and TreatmentRule to ntext, then sets the Version row to 25.
 */
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(25)]
    public class UnlimitedString : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 25;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID,Database)) return;

            // Each ALTER COLUMN runs as its own statement. If one fails, the method stops before
            // the version update, and the ones already run are not undone here.
            Database.ExecuteNonQuery(@"
ALTER TABLE UnitCostVariation
ALTER COLUMN UniqueName ntext
            ");
            Database.ExecuteNonQuery(@"
ALTER TABLE TreatmentSituation
ALTER COLUMN Description ntext
            ");
            Database.ExecuteNonQuery(@"
ALTER TABLE Mapping
ALTER COLUMN DisplayName ntext
            ");
            Database.ExecuteNonQuery(@"
ALTER TABLE Mapping
ALTER COLUMN LorlenoColumnName ntext
            ");
            Database.ExecuteNonQuery(@"
ALTER TABLE Mapping
ALTER COLUMN DataMappingString ntext
            ");
            Database.ExecuteNonQuery(@"
ALTER TABLE Scaling
ALTER COLUMN RawDataValues ntext
            ");
            Database.ExecuteNonQuery(@"
ALTER TABLE TreatmentRule
ALTER COLUMN AssetID ntext
            ");

            // The version is set only after all seven column changes have run.
            Database.Update("Version",new[] {"CurrentVersion"}, new[] {VERSION_ID.ToString()});
        }

        public override void Down() { }
    }
}
