/*
 * Creates the SimulationSettingsRecord table with a primary key on Oid and a cascading foreign key
 * to Simulation. It then registers the matching business type in XPObjectType and records 445 as
 * the current version. The statements run in order and stop at the first exception, which is
 * logged and rethrown.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to create SimulationSettingsRecord table.
    /// </summary>
    [Migration(VersionID)]
    public class _0445_AddSimulationSettingsRecord : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 445;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // When the helper reports version 445 as applied, Up returns at once and neither the
            // schema nor the Version table is touched.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // Only Oid is NOT NULL, as the primary key added next requires; Simulation holds
                // the Oid of the owning Simulation row.
                Database.ExecuteNonQuery(@"
                CREATE TABLE [SimulationSettingsRecord] (
                    [Oid] uniqueidentifier NOT NULL,
                    [Simulation] uniqueidentifier NULL,
                    [CloudPortfolioId] uniqueidentifier NULL,
                    [CloudSimSettingsId] uniqueidentifier NULL,
                    [OptimisticLockField] int NULL,
                    [GCRecord] int NULL)
                ");

                Database.ExecuteNonQuery(@"
                ALTER TABLE [SimulationSettingsRecord]
                ADD CONSTRAINT [PK_SimulationSettingsRecord] PRIMARY KEY ([Oid]);");

                // ON DELETE CASCADE means deleting a Simulation row also deletes every
                // SimulationSettingsRecord row that points at it.
                Database.ExecuteNonQuery(@"
                ALTER TABLE [SimulationSettingsRecord]
                ADD CONSTRAINT [FK_SimulationSettingsRecord_Simulation]
                FOREIGN KEY([Simulation]) REFERENCES [Simulation]([Oid]) ON DELETE CASCADE;");


                // Adds the TypeName/AssemblyName pair that later migrations look up in
                // XPObjectType to get an object-type id.
                Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                                                new[] { "Lorleno.Client.BusinessEntity.Predictor.Cloud.SimulationSettingsRecord", "Lorleno.Client.BusinessEntity" });

                // Written last, so an earlier exception leaves CurrentVersion unchanged;
                // InvariantCulture renders 445 as "445" under any culture.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                // The bare throw keeps the original stack trace; statements that already ran are
                // not undone here.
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
