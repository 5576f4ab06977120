/*
 * Adds a DegradationStrategy column to ServiceModel and sets it to -1 on every row. It then sets
 * it to 3 on the rows chosen by a nested subquery and records version 310. The two UPDATEs must
 * run in this order, because the second overrides the first for its subset. Failures in the schema
 * or data steps are logged and rethrown before the version is touched.
 */
using System;
using System.Globalization;
using Migrator.Framework;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0310_AddDegradationStrategyToService : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VersionID = 310;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                // Add column to ServiceModel table
                Database.ExecuteNonQuery(" ALTER TABLE [ServiceModel] ADD COLUMN  [DegradationStrategy] int NULL;");

                // Populate all existing services with whatever their current strategy is
                Database.ExecuteNonQuery("UPDATE [ServiceModel] SET [DegradationStrategy] = -1");
                
                // Picks services whose ServiceSettings row belongs to a template component that
                // has a parent template, has ObjectType 64, and appears nowhere in the Components
                // column of TemplateComponentComponents_SimulationSimulations.
                Database.ExecuteNonQuery("UPDATE [ServiceModel] SET [DegradationStrategy] = 3 WHERE [OID] IN \n" +
                                         "                (SELECT [OID] FROM [ServiceSettings] WHERE [TemplateComponent] IN\n" +
                                         "                (SELECT [TemplateComponent].Oid FROM [TemplateComponent] WHERE [ParentTemplate] IS NOT NULL AND [ObjectType] = 64\n" +
                                         "                AND NOT EXISTS (SELECT [Components] FROM [TemplateComponentComponents_SimulationSimulations] WHERE\n" +
                                         "                [TemplateComponent].Oid = [TemplateComponentComponents_SimulationSimulations].Components)))");
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
                throw;
            }

            // Stays outside the try block, so it is reached only when every statement above
            // succeeded.
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {
            // Nothing to do here anyway
        }
    }
}
