/*
 * Creates the three tables behind the Esri feature service integration, registers each matching
 * business entity type in XPObjectType, and then records version 265. The tables are made in
 * dependency order. EsriFeatureService comes first, then EsriFeatureLayer with a foreign key to
 * it, then EsriPublishConfig with foreign keys to Template, Simulation and EsriFeatureLayer. Every
 * table has an Oid uniqueidentifier key plus OptimisticLockField and GCRecord columns. The
 * Template and Simulation tables must already exist when Up runs.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// Registers the class with the migrator under 265, the same number Up writes into the Version
    /// table.
    /// </summary>
    [Migration(VERSION_ID)]
    public class _0265_AddEsriService : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 265;

        public override void Up()
        {
            // Returns without creating anything when version 265 is already applied, so the CREATE
            // TABLE statements never meet existing tables.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            //Create esri feature service related object tables

            Database.ExecuteNonQuery(@"
                    CREATE TABLE [EsriFeatureService] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Name] NTEXT NULL
                    , [Description] NTEXT NULL
                    , [ServerVersion] NTEXT NULL
                    , [ServiceUrl] NTEXT NULL
                    , [GetTokenUrl] NTEXT NULL
                    , [AuthType] int NULL
                    , [IsSecuredSite] bit NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    , CONSTRAINT [PK_EsriFeatureService] PRIMARY KEY ([Oid])
                    )
            ");

            // Each XPObjectType row pairs the full entity type name with its assembly, here for
            // EsriFeatureService.
            Database.Insert("XPObjectType",
                new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.EsriIntegration.EsriFeatureService", "Lorleno.Client.BusinessEntity" });

            // Layers belong to a service through Parent; the primary key and the foreign key are
            // added by the two statements that follow instead of inside this CREATE.
            Database.ExecuteNonQuery(@"
                    CREATE TABLE [EsriFeatureLayer] (
                      [Oid] uniqueidentifier NOT NULL
                    , [LayerId] int NULL
                    , [Name] NTEXT NULL
                    , [Description] NTEXT NULL
                    , [IsPublishLayer] bit NULL
                    , [GeometryType] NTEXT NULL
                    , [ExtentXmin] float NULL
                    , [ExtentYmin] float NULL
                    , [ExtentXmax] float NULL
                    , [ExtentYmax] float NULL
                    , [WkId] int NULL
                    , [LatestWkId] int NULL
                    , [Parent] uniqueidentifier NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    )
            ");

            Database.ExecuteNonQuery(@"
                    ALTER TABLE [EsriFeatureLayer] 
                    ADD CONSTRAINT [PK_EsriFeatureLayer] PRIMARY KEY ([Oid]);
            ");

            // Deleting a service cascades to its layers, so every layer whose Parent holds that
            // service's Oid is removed with it.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [EsriFeatureLayer] 
                    ADD CONSTRAINT [FK_EsriFeatureService] 
                    FOREIGN KEY ([Parent]) REFERENCES [EsriFeatureService]([Oid]) ON DELETE CASCADE;
            ");

            Database.Insert("XPObjectType",
                new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.EsriIntegration.EsriFeatureLayer", "Lorleno.Client.BusinessEntity" });

            // Deleting a template removes its publish configs, while deleting a simulation or a
            // layer only sets the matching column to NULL and keeps the config.
            Database.ExecuteNonQuery(@"
                    CREATE TABLE [EsriPublishConfig] (
                      [Oid] uniqueidentifier NOT NULL 
                    , [Parent] uniqueidentifier NULL
                    , [Simulation] uniqueidentifier NULL
                    , [EsriLayer] uniqueidentifier NULL
                    , [LastPublished] datetime NULL
                    , [StartYear] int NULL
                    , [IncludedYear] NTEXT NULL
                    , [DisplayField] NTEXT NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    , CONSTRAINT [PK_EsriPublishConfig] PRIMARY KEY ([Oid])
                    , CONSTRAINT [FK_EsriPublishConfig_Tempate] FOREIGN KEY ([Parent]) REFERENCES [Template]([Oid]) ON DELETE CASCADE
                    , CONSTRAINT [FK_EsriPublishConfig_Simulation] FOREIGN KEY ([Simulation]) REFERENCES [Simulation]([Oid]) ON DELETE SET NULL
                    , CONSTRAINT [FK_EsriPublishConfig_EsriLayer] FOREIGN KEY ([EsriLayer]) REFERENCES [EsriFeatureLayer]([Oid]) ON DELETE SET NULL
                    )
            ");

            Database.Insert("XPObjectType",
                new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Predictor.EsriIntegration.EsriPublishConfig", "Lorleno.Client.BusinessEntity" });

            // Reached only after all three tables and type rows are in place; an exception earlier
            // leaves the version at its previous value.
            Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Nothing is dropped, so the Esri tables remain if the migrator steps back below 265.
        /// </summary>
        public override void Down()
        {
            //Do nothing
        }
    }
}
