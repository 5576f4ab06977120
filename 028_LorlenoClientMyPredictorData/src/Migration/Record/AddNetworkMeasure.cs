namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3131 Measure Output For Network Overall Condition Values
    /// </summary>
    [Migration(75)]
    public class AddNetworkMeasure : Migration
    {
        /// <summary>
        /// Must match the number in the Migration attribute; it is compared against and then
        /// written to Version.CurrentVersion.
        /// </summary>
        public const int VERSION_ID = 75;

        public override void Up()
        {
            // Skips the step when the stored version already reaches this one, so rerunning the
            // migrator never re-adds the column.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            //This version uses Template.NetworkMeasureUnit set by Optimiser also
            Database.ExecuteNonQuery(@"
alter table Template 
add 
    NetworkMeasureUnit ntext Null
            ");

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Left empty, so this step cannot be rolled back.
        /// </summary>
        public override void Down()
        {
        }
    }
}
