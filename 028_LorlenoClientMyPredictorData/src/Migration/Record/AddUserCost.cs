namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3158 Predictor Changes for Optimizer Features
    ///     - Add UserCost to StrategyCondition
    /// </summary>
    [Migration(80)]
    public class AddUserCost : Migration
    {
        /// <summary>
        /// Must match the Migration attribute; the same number is written to Version.CurrentVersion
        /// when the step completes.
        /// </summary>
        public const int VERSION_ID = 80;

        public override void Up()
        {
            // Returns early on databases already at this version, because adding UserCost twice
            // would fail.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // Nullable, so existing StrategyCondition rows stay valid without a value.
            Database.ExecuteNonQuery(@"
alter table StrategyCondition 
add 
    UserCost float null
            ");

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
