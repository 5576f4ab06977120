/*
 * Migration 390 creates two tables under Template: RiskSettings, which also points at an
 * OciComponent through LofIndex, and RiskRating. Each table is created, then given an Oid primary
 * key and cascade-deleting foreign keys, and its entity type name is inserted into XPObjectType.
 * The two helpers run in order inside one try block. The version is written only after both
 * succeed, and any exception is logged and rethrown.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Migrator.Framework;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0390_AddRiskParameters : Migrator.Framework.Migration
    {
        #region Fields and Constants
        public const int VersionID = 390;
        #endregion
        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                //Risk Settings Table
                addRiskSettingsTable();

                //Risk Ratings Table
                addRiskRatingsTable();

                //Update version
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });

            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                throw;
            }
        }

        private void addRiskSettingsTable()
        {
            // The constraints are added in separate statements after CREATE TABLE, so the table
            // must exist first; Oid is NOT NULL because it becomes the primary key.
            Database.ExecuteNonQuery(@"
                    CREATE TABLE [RiskSettings](
                        [Oid] uniqueidentifier NOT NULL,
                        [Parent] uniqueidentifier NULL,
                        [LofIndex] uniqueidentifier NULL,
                        [LofValues] nvarchar(100) NULL,
                        [OptimisticLockField] int NULL,
                        [GCRecord] int NULL)
                ");

            Database.ExecuteNonQuery(@"
                    ALTER TABLE [RiskSettings]
                    ADD CONSTRAINT [PK_RiskSettings] PRIMARY KEY ([Oid]);
                ");

            // ON DELETE CASCADE removes a template's RiskSettings rows when that Template row is
            // deleted.
            Database.ExecuteNonQuery(@"
                ALTER TABLE [RiskSettings]
                ADD CONSTRAINT [FK_Parent_RiskSettings]
                FOREIGN KEY ([Parent]) REFERENCES [Template]([Oid]) ON DELETE CASCADE;
                ");

            // A second cascade: deleting the OciComponent named by LofIndex also deletes the
            // RiskSettings row, while a NULL LofIndex is allowed.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [RiskSettings]
                    ADD CONSTRAINT [FK_RiskSettings]
                    FOREIGN KEY([LofIndex]) REFERENCES [OciComponent]([Oid]) ON DELETE CASCADE;
                ");

            // Registers the entity by full type name and assembly name in XPObjectType, the same
            // way RiskRating and RiskBenefitVariation are registered.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.RiskSettings", "Lorleno.Client.BusinessEntity" });
        }

        private void addRiskRatingsTable()
        {
            // Min and Max are integer bounds; migration 400 seeds four rows per template with
            // ranges 1–4, 5–10, 11–19 and 20–25, ordered by Hierarchy.
            Database.ExecuteNonQuery(@"
                CREATE TABLE [RiskRating](
                    [Oid] uniqueidentifier NOT NULL,
                    [Parent] uniqueidentifier NULL,
                    [Hierarchy] int NULL,
                    [RatingLabel] nvarchar(100) NULL,
                    [Min] int NULL,
                    [Max] int NULL,
                    [OptimisticLockField] int NULL,
                    [GCRecord] int NULL)
                ");


            Database.ExecuteNonQuery(@"
                ALTER TABLE [RiskRating]
                ADD CONSTRAINT [PK_RiskRating] PRIMARY KEY ([Oid]);
                ");

            // Only Parent has a foreign key here, with cascade delete from Template.
            Database.ExecuteNonQuery(@"
                ALTER TABLE [RiskRating]
                ADD CONSTRAINT [FK_RiskRating]
                FOREIGN KEY ([Parent]) REFERENCES [Template]([Oid]) ON DELETE CASCADE;
                ");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.RiskRating", "Lorleno.Client.BusinessEntity" });
        }


        /// <summary>
        /// Down is empty, so rolling back leaves both tables and their XPObjectType rows in place.
        /// </summary>
        public override void Down()
        {
            
        }
        #endregion
    }
}
