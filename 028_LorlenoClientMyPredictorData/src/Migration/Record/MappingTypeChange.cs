namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3515 Use Treatment Efficiency scaling and True-Condition
    /// </summary>
    [Migration(100)]
    public class MappingTypeChange : Migration
    {
        /// <summary>
        /// Must match the Migration attribute and is stored as the current version on success.
        /// </summary>
        internal const int VERSION_ID = 100;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // Sets Type to 6 on every Mapping row whose LorlenoColumnName matches the text exactly;
            // other rows are left unchanged.
            Database.Update("Mapping", new[] { "Type" }, new[] { 6.ToString() }, "LorlenoColumnName LIKE 'Degradation Ranking'");

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
