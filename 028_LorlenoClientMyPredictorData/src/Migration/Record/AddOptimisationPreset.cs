/*
 * Creates the optimisation preset schema for version 90. An OptimisationPreset header is tied to a
 * Template and a Simulation. Per-service preset rows and per-year budget rows point to a preset
 * through PresetIdentity, and Simulation gains a nullable Preset column. Every table and its
 * primary key are created before the foreign keys that reference them. The Version row is set to
 * 90 only after all statements succeed.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3180 Predictor Changes for Optimizer Features - Back end - Group2
    ///     - Detect changes to Optimizer Inputs that invalidate previous Predictor Runs
    /// </summary>
    [Migration(90)]
    public class AddOptimisationPreset : Migration
    {
        /// <summary>
        /// The guard checks this value and Up writes it to Version.CurrentVersion at the end. It
        /// equals the Migration attribute value.
        /// </summary>
        internal const int VERSION_ID = 90;

        public override void Up()
        {
            // Skips every statement when version 90 is already current, so the tables are not
            // created twice.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            Database.ExecuteNonQuery(@"
CREATE TABLE OptimisationPreset (
    Oid uniqueidentifier NOT NULL, 
    Template            UNIQUEIDENTIFIER NULL,
    Simulation          uniqueidentifier NULL, 
    Description         NTEXT NULL,
    OptimisticLockField int NULL, 
    GCRecord int NULL)
            ");

            // The preset's primary key has to exist before the two preset tables and
            // Simulation.Preset can reference it.
            Database.ExecuteNonQuery(@"
alter table OptimisationPreset
add constraint PK_OptimisationPreset primary key ( Oid )
            ");

            Database.AddForeignKey("FK_OptimisationPreset_Template", "OptimisationPreset", "Template", "Template", "Oid");

            // One row per preset, year and service. Year is required and stored as NTEXT here,
            // while Value, ValueType and ServiceName are nullable.
            Database.ExecuteNonQuery(@"
CREATE TABLE OptimisationPreServicePreset (
    Oid uniqueidentifier NOT NULL, 
    Year                NTEXT NOT NULL,
    PresetIdentity      UNIQUEIDENTIFIER NULL,
    Service             UNIQUEIDENTIFIER NULL,
    Value               FLOAT            NULL,
    ValueType           INT            NULL,
    ServiceName         NTEXT NULL,
    OptimisticLockField int NULL, 
    GCRecord int NULL)
            ");

            Database.ExecuteNonQuery(@"
alter table OptimisationPreServicePreset
add constraint PK_OptimisationPreServicePreset primary key ( Oid )
            ");

            Database.AddForeignKey("FK_OptimisationPreServicePreset_Preset", "OptimisationPreServicePreset", "PresetIdentity", "OptimisationPreset", "Oid");
            // Service must name an existing ServiceIdentity row or be null.
            Database.AddForeignKey("FK_OptimisationPreServicePreset_Service", "OptimisationPreServicePreset", "Service", "ServiceIdentity", "Oid");

            // One row per preset and year, with Year stored as INT and a required MaxBudget.
            Database.ExecuteNonQuery(@"
CREATE TABLE OptimisationPreYearPreset (
    Oid uniqueidentifier NOT NULL, 
    PresetIdentity      UNIQUEIDENTIFIER NULL,
    Year                INT NOT NULL,
    MaxBudget           FLOAT NOT NULL,
    OptimisticLockField int NULL, 
    GCRecord int NULL)
            ");

            Database.ExecuteNonQuery(@"
alter table OptimisationPreYearPreset
add constraint PK_OptimisationPreYearPreset primary key ( Oid )
            ");

            Database.AddForeignKey("FK_OptimisationPreYearPreset_Preset", "OptimisationPreYearPreset", "PresetIdentity", "OptimisationPreset", "Oid");

            // Adds Preset as a nullable column, so existing simulations keep null until a preset
            // is assigned.
            Database.ExecuteNonQuery(@"
alter table Simulation 
add 
    Preset UNIQUEIDENTIFIER Null
            ");

            // Together with the next key, the link runs both ways: Simulation.Preset references
            // OptimisationPreset, and OptimisationPreset.Simulation references Simulation. Each
            // column must hold an existing Oid or null.
            Database.AddForeignKey("FK_OptimisationPreset_Simulation", "Simulation", "Preset", "OptimisationPreset", "Oid");

            Database.AddForeignKey("FK_Preset_OptimisationPreServicePreset", "OptimisationPreset", "Simulation", "Simulation", "Oid");
            
            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so the preset tables and the Simulation.Preset column remain
        /// after a rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
