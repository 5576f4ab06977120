namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3180 Predictor Changes for Optimizer Features - Back end - Group2
    ///     - Store settings used by Optimizer for Simulation Report - notably Long Description
    /// </summary>
    [Migration(85)]
    public class AddSimulationDescription : Migration
    {
        /// <summary>
        /// Must match the Migration attribute and is stored as the current version on success.
        /// </summary>
        public const int VERSION_ID = 85;

        public override void Up()
        {
            // Guards against adding LongDescription a second time on an already upgraded database.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // ntext allows descriptions of any length; nullable so existing simulations keep
            // working.
            Database.ExecuteNonQuery(@"
alter table Simulation 
add 
    LongDescription ntext Null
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
