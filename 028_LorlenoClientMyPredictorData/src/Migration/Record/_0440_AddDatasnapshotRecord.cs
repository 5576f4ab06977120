using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to create DatasnapshotRecord table.
    /// </summary>
    [Migration(VersionID)]
    public class _0440_AddDatasnapshotRecord : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 440;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Return early when the database is already at or past version 440.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                Database.ExecuteNonQuery(@"
                CREATE TABLE [DatasnapshotRecord] (
                    [Oid] uniqueidentifier NOT NULL,
                    [Data] uniqueidentifier NULL,
                    [CloudPortfolioId] uniqueidentifier NULL,
                    [CloudDatasnapshotId] uniqueidentifier NULL,
                    [OptimisticLockField] int NULL,
                    [GCRecord] int NULL)
                ");

                Database.ExecuteNonQuery(@"
                ALTER TABLE [DatasnapshotRecord]
                ADD CONSTRAINT [PK_DatasnapshotRecord] PRIMARY KEY ([Oid]);");

                // The Data table must already exist. Deleting a Data row removes its snapshot
                // records through the cascade.
                Database.ExecuteNonQuery(@"
                ALTER TABLE [DatasnapshotRecord]
                ADD CONSTRAINT [FK_DatasnapshotRecord_Data]
                FOREIGN KEY([Data]) REFERENCES [Data]([Oid]) ON DELETE CASCADE;");


                // The type name must equal the full entity class name, or XPO cannot load these
                // rows.
                Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                                                new[] { "Lorleno.Client.BusinessEntity.Predictor.Cloud.DatasnapshotRecord", "Lorleno.Client.BusinessEntity" });

                // The version is recorded last, so a partly failed run is retried from the start
                // of this step.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                // Log the error and rethrow it, so the migration run does not continue on a broken
                // schema.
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
