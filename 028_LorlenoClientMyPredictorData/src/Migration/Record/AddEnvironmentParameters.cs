/*
 * Brings the schema to version 95 by creating the parameter tables (ParameterIdentity,
 * ParameterData, ParameterMapping, ParameterSettings and ParameterStrategy), the
 * EnvironmentAdjustment table, and the BaseImpacts and EnviorenmentImpacts tables, each keyed on
 * Oid. It then links them with foreign keys and registers three type names in XPObjectType. Up
 * makes no change when the stored version is already current. Otherwise it runs each statement in
 * turn and writes 95 into Version.CurrentVersion as the last step. Within this method, each
 * foreign key is added after the tables and primary keys it depends on.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3175 Predictor Changes for Optimizer Features - Back end 
    ///     - Test if Previously run data are still valid vs current database
    ///     - add bit map to model data to indicate which values will not be written by Optimiser
    /// </summary>
    [Migration(95)]
    public class AddEnvironmentParameters : Migration
    {
        /// <summary>
        /// Checked by the guard at the start of Up and written to Version.CurrentVersion at the
        /// end, so it has to equal the Migration attribute value of 95.
        /// </summary>
        internal const int VERSION_ID = 95;

        /// <summary>
        /// If any statement throws, Up stops before the final Version update, so the stored version
        /// stays below 95.
        /// </summary>
        public override void Up()
        {
            // Returns without touching the schema when version 95 already counts as current.
            // Re-running the migrations therefore doesn't try to create these tables a second
            // time.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            //Parameters
            Database.ExecuteNonQuery(@"
                        CREATE TABLE ParameterIdentity (
                            Oid uniqueidentifier NOT NULL, 
                            Template            UNIQUEIDENTIFIER NULL,
                            [Name]       NTEXT NOT NULL,
                            [Group]      NTEXT NOT NULL,  
                            [Unit]      NTEXT NULL,
                            GCRecord int NULL)
                                    ");

            // Makes Oid the primary key. In this table every column is nullable except Oid, Name
            // and Group.
            Database.ExecuteNonQuery(@"
                        alter table ParameterIdentity
                        add constraint PK_ParameterIdentity primary key ( Oid )
            ");

            // Adds one row holding the ParameterIdentity class name and its assembly to
            // XPObjectType, so the persistence layer can resolve the stored type.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }
                                                , new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.ParameterIdentity", "Lorleno.Client.BusinessEntity" });

            // ParameterData holds a Mapping reference, which FK_ParameterData_Mapping further down
            // ties to the Mapping table.
            Database.ExecuteNonQuery(@"
                       CREATE TABLE ParameterData (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Mapping UNIQUEIDENTIFIER NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            // This primary key has to exist before ParameterMapping.Parent can be made a foreign
            // key to ParameterData further down.
            Database.ExecuteNonQuery(@"
                        alter table ParameterData
                        add constraint PK_ParameterData primary key ( Oid );
            ");

            // Each ParameterMapping row points back to a ParameterData row through Parent.
            Database.ExecuteNonQuery(@"
                      CREATE TABLE ParameterMapping (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            Database.ExecuteNonQuery(@"
                        alter table ParameterMapping
                        add constraint PK_ParameterMapping primary key ( Oid );
            ");

            // ParameterSettings links to a TemplateComponent row. Its primary key is added later,
            // after the environment tables.
            Database.ExecuteNonQuery(@"
                      CREATE TABLE ParameterSettings (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          TemplateComponent UNIQUEIDENTIFIER NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            // Each row carries three nullable FLOAT values: UnitPrice, Inflation and AnnualGrowth.
            Database.ExecuteNonQuery(@"
                       CREATE TABLE ParameterStrategy (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          UnitPrice FLOAT NULL,
                          Inflation FLOAT NULL,
                          AnnualGrowth FLOAT NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            //Environment
            //mappings = network
            Database.ExecuteNonQuery(@"
                       CREATE TABLE EnvironmentAdjustment (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL, 
                          AssetID   NTEXT NULL,
                          Activity  NTEXT NULL,
                          Impact FLOAT NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            // The constraint is named EnvironmentAdjustment, not PK_EnvironmentAdjustment, and any
            // statement that drops or renames this key must use that exact name.
            Database.ExecuteNonQuery(@"
                        alter table EnvironmentAdjustment
                        add constraint EnvironmentAdjustment primary key ( Oid );
            ");

            // Ties EnvironmentAdjustment.Parent to AnalysisYear.Oid, so an adjustment's Parent
            // must name an existing AnalysisYear row or be null.
            Database.AddForeignKey("Parent_EnvironmentAdjustment", "EnvironmentAdjustment", "Parent", "AnalysisYear", "Oid");

            // This key is likewise named ParameterStrategy, the same as its table, and has to be
            // referred to by that name.
            Database.ExecuteNonQuery(@"
                        alter table ParameterStrategy
                        add constraint ParameterStrategy primary key ( Oid );
            ");

            // Nothing references ParameterSettings, so adding its key here rather than right after
            // CREATE TABLE changes nothing.
            Database.ExecuteNonQuery(@"
                        alter table ParameterSettings
                        add constraint PK_ParameterSettings primary key ( Oid );
            ");

            // All three foreign keys come after the primary keys they point to. The first ties
            // ParameterData.Mapping to Mapping, the second ParameterMapping.Parent to
            // ParameterData, and the third ParameterSettings.TemplateComponent to
            // TemplateComponent.
            Database.AddForeignKey("FK_ParameterData_Mapping", "ParameterData", "Mapping", "Mapping", "Oid");
            Database.AddForeignKey("FK_ParameterMapping_Parent", "ParameterMapping", "Parent", "ParameterData", "Oid");
            Database.AddForeignKey("FK_ParameterSettings_TemplateComponent", "ParameterSettings", "TemplateComponent", "TemplateComponent", "Oid");

            // base models

            Database.ExecuteNonQuery(@"
                       CREATE TABLE BaseImpacts (
                          Oid UNIQUEIDENTIFIER NOT NULL)
                                    ");

            // BaseImpacts has a single Oid column, which also serves as its primary key.
            Database.ExecuteNonQuery(@"
                        alter table BaseImpacts
                        add constraint PK_BaseImpacts primary key ( Oid );
            ");

            // Registers BaseImpacts under the TypeName text written here, and that text has to
            // match what the business layer looks up.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }
                                                , new[] { "Lorleno.Client.BusinessEntity.Predictor.Model..BaseImpacts", "Lorleno.Client.BusinessEntity" });

            // EnviorenmentImpacts, spelled this way in the table, constraint and type name, stores
            // a nullable Percentage and a Parent reference. This migration adds no foreign key on
            // Parent.
            Database.ExecuteNonQuery(@"
                       CREATE TABLE EnviorenmentImpacts (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL,
                          Percentage float NULL,
                          OptimisticLockField int NULL, 
                          GCRecord int NULL)
                                    ");

            // Oid becomes the primary key of EnviorenmentImpacts.
            Database.ExecuteNonQuery(@"
                        alter table EnviorenmentImpacts
                        add constraint PK_EnviorenmentImpacts primary key ( Oid );
            ");

            // Registers the EnviorenmentImpacts class so stored rows can be mapped back to it.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" }
                                                , new[] { "Lorleno.Client.BusinessEntity.Predictor.Model.EnviorenmentImpacts", "Lorleno.Client.BusinessEntity" });

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so rolling back past 95 leaves all these tables and XPObjectType
        /// rows in place.
        /// </summary>
        public override void Down()
        {
        }
    }
}
