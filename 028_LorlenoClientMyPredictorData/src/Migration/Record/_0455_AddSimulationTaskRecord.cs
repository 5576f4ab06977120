/*
 * Creates the SimulationTaskRecord table, which links a CloudSimulationRecord row to a
 * DatasnapshotRecord row. Both foreign keys cascade, so deleting either parent removes the task
 * rows that point at it. The referenced tables come from versions 440 and 450, so those must run
 * before this one. The migration finishes by registering the business type and writing version
 * 455.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to create SimulationTaskRecord table.
    /// </summary>
    [Migration(VersionID)]
    public class _0455_AddSimulationTaskRecord : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 455;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Returns early when version 455 is already recorded, so no table is created twice by
            // a normal rerun.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // GenerateDate is a nullable DateTime and User is ntext. Status is an int whose
                // values are not defined here.
                Database.ExecuteNonQuery(@"
                CREATE TABLE [SimulationTaskRecord] (
                    [Oid] uniqueidentifier NOT NULL,
                    [CloudSimulationRecord] uniqueidentifier NULL,
                    [DatasnapshotRecord] uniqueidentifier NULL,
                    [CloudSimsettingsId] uniqueidentifier NULL,
                    [CloudTaskId] uniqueidentifier NULL,
                    [GenerateDate] DateTime NULL,
                    [Status] int NULL,
                    [User] ntext NULL,
                    [OptimisticLockField] int NULL,
                    [GCRecord] int NULL)
                ");

                // The primary key is added before any other table can reference this one.
                Database.ExecuteNonQuery(@"
                ALTER TABLE [SimulationTaskRecord]
                ADD CONSTRAINT [PK_SimulationTaskRecord] PRIMARY KEY ([Oid]);");

                // With this cascade, removing a CloudSimulationRecord row deletes all of its task
                // rows.
                Database.ExecuteNonQuery(@"
                ALTER TABLE [SimulationTaskRecord]
                ADD CONSTRAINT [FK_SimulationTaskRecord_CloudSimulationRecord]
                FOREIGN KEY([CloudSimulationRecord]) REFERENCES [CloudSimulationRecord]([Oid]) ON DELETE CASCADE;");

                // This is a second, independent cascade path, so deleting a DatasnapshotRecord row
                // also deletes the task rows that reference it.
                Database.ExecuteNonQuery(@"
                ALTER TABLE [SimulationTaskRecord]
                ADD CONSTRAINT [FK_SimulationTaskRecord_DatasnapshotRecord]
                FOREIGN KEY([DatasnapshotRecord]) REFERENCES [DatasnapshotRecord]([Oid]) ON DELETE CASCADE;");


                // Registers the type under the same assembly name used by the other record
                // migrations.
                Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                                                new[] { "Lorleno.Client.BusinessEntity.Predictor.Cloud.SimulationTaskRecord", "Lorleno.Client.BusinessEntity" });

                // Updated only after both constraints and the type registration succeed.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                // Logged and rethrown; nothing executed earlier in the try block is reversed here.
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
