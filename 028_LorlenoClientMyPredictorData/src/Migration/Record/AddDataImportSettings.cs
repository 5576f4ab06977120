namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3919 Adding the optimizer generated data import settings to Predictor
    /// </summary>
    [Migration(135)]
    public class AddDataImportSettings : Migration
    {
        /// <summary>
        /// Must match the Migration attribute and is stored as the current version on success.
        /// </summary>
        internal const int VERSION_ID = 135;

        public override void Up()
        {
            // Skipped once reached, because adding the column twice would fail.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // image holds the import settings as binary; nullable for existing Data rows.
            Database.ExecuteNonQuery(@"ALTER TABLE Data
                        ADD COLUMN ImportSettings image NULL");
            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
