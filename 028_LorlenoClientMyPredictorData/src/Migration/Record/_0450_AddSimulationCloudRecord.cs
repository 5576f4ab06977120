/*
 * Creates the CloudSimulationRecord table, keyed on Oid and tied to Simulation by a cascading
 * foreign key. It registers the CloudSimulationRecord business type and then sets the current
 * version to 450. The SimulationTaskRecord migration that follows references this table, so it
 * must exist first.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to create CloudSimulationRecord table.
    /// </summary>
    [Migration(VersionID)]
    public class _0450_AddSimulationCloudRecord : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 450;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Returns without changes when version 450 is reported as applied; nothing below runs
            // in that case.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // Apart from Oid, every column is nullable. Status is a plain int, so its meaning
                // lives in code that reads it, and PortfolioRegion is stored as a
                // uniqueidentifier.
                Database.ExecuteNonQuery(@"
                CREATE TABLE [CloudSimulationRecord] (
                    [Oid] uniqueidentifier NOT NULL,
                    [Simulation] uniqueidentifier NULL,
                    [CloudPortfolioId] uniqueidentifier NULL,
                    [CloudWorkspaceId] uniqueidentifier NULL,
                    [CloudSimulationId] uniqueidentifier NULL,
                    [LatestTaskId] uniqueidentifier NULL,
                    [PortfolioRegion] uniqueidentifier NULL,
                    [Status] int NULL,
                    [OptimisticLockField] int NULL,
                    [GCRecord] int NULL)
                ");

                // The primary key on Oid also makes this table a valid target for the
                // SimulationTaskRecord foreign key created in version 455.
                Database.ExecuteNonQuery(@"
                ALTER TABLE [CloudSimulationRecord]
                ADD CONSTRAINT [PK_CloudSimulationRecord] PRIMARY KEY ([Oid]);");

                // Deleting a Simulation row cascades to its CloudSimulationRecord rows. Through
                // version 455's cascade, it also reaches their SimulationTaskRecord rows.
                Database.ExecuteNonQuery(@"
                ALTER TABLE [CloudSimulationRecord]
                ADD CONSTRAINT [FK_CloudSimulationRecord_Simulation]
                FOREIGN KEY([Simulation]) REFERENCES [Simulation]([Oid]) ON DELETE CASCADE;");


                // Registers the type name so its object-type id can later be found in XPObjectType
                // by TypeName.
                Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                                                new[] { "Lorleno.Client.BusinessEntity.Predictor.Cloud.CloudSimulationRecord", "Lorleno.Client.BusinessEntity" });

                // Reached only when every statement above succeeded.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                // Logs the failure, and the bare throw then passes the same exception on to the
                // migrator.
                GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// This function will be executed when migration down is called.
        /// </summary>
        public override void Down()
        {

        }
    }
}
