/*
 * Creates six tables for the Mcdm types in version 60. Each gets an Oid primary key, an index on
 * every foreign-key column, its foreign keys and a row in XPObjectType. McdmModel comes first
 * because every other table points at it. McdmProjectRecord is built before McdmCriteriaRecord,
 * and both identity tables before McdmTreatmentCriteria, since a foreign key needs its target
 * table and key in place. No existing data is touched, and Version.CurrentVersion is written last.
 */
using System;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// Migration to add 
    /// McdmModel
    /// McdmCriteriaIdentity
    /// McdmTreatmentIdentity
    /// McdmProjectRecord
    /// McdmCriteriaRecord
    /// McdmTreatmentCriteria
    /// classes.
    /// </summary>
    [Migration(McdmComponent.VERSION_ID)]
    public class McdmComponent : Migrator.Framework.Migration
    {
        /// <summary>
        /// Drives both the Migration attribute and the value stored in Version.CurrentVersion.
        /// </summary>
        public const int VERSION_ID = 60;

        public override void Up()
        {
            // Exits before creating anything when VersionHelper.IsVersionUpToDate reports version
            // 60; otherwise the CREATE TABLE statements would fail on tables that already exist.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            //----
            // McdmModel
            Database.ExecuteNonQuery(@"
CREATE TABLE McdmModel (
    Oid uniqueidentifier NOT NULL, 
    ShortDescription ntext NULL,
    LongDescription ntext NULL,
    AssetCategory ntext NULL,
    ProjectSetupString ntext NULL,
    ProjectNameTemplate ntext NULL,
    AnalysisYear int NULL,
    SimulationName ntext NULL,
    SimulationOid uniqueidentifier NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            // SimulationOid has no foreign key here, so the database does not check what it holds.
            Database.AddPrimaryKey("PK_McdmModel", "McdmModel", new[] { "Oid" });

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Mcdm.McdmModel", "Lorleno.Client.BusinessEntity" });


            //----
            // McdmCriteriaIdentity
            Database.ExecuteNonQuery(@"
CREATE TABLE McdmCriteriaIdentity (
    Oid uniqueidentifier NOT NULL, 
    Model uniqueidentifier NULL,
    Hierarchy int NULL,
    ShortDescription ntext NULL,
    LongDescription ntext NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            Database.AddPrimaryKey("PK_McdmCriteriaIdentity", "McdmCriteriaIdentity", new[] { "Oid" });
            // The index covers Model, the column the next statement ties to McdmModel.Oid.
            Database.ExecuteNonQuery(@"
create index iModel_McdmCriteriaIdentity on McdmCriteriaIdentity(Model)
            ");
            // Model is nullable, so a criteria row may exist without a model, but any value set
            // must match a McdmModel row.
            Database.AddForeignKey("FK_McdmCriteriaIdentity_Model", "McdmCriteriaIdentity", "Model", "McdmModel", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Mcdm.McdmCriteriaIdentity", "Lorleno.Client.BusinessEntity" });


            //----
            // McdmTreatmentIdentity
            Database.ExecuteNonQuery(@"
CREATE TABLE McdmTreatmentIdentity (
    Oid uniqueidentifier NOT NULL, 
    Model uniqueidentifier NULL,
    Hierarchy int NULL,
    ShortDescription ntext NULL,
    LongDescription ntext NULL,
    TreatmentOid uniqueidentifier NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            // TreatmentOid, like SimulationOid, is a plain column with no foreign key.
            Database.AddPrimaryKey("PK_McdmTreatmentIdentity", "McdmTreatmentIdentity", new[] { "Oid" });
            Database.ExecuteNonQuery(@"
create index iModel_McdmTreatmentIdentity on McdmTreatmentIdentity(Model)
            ");
            Database.AddForeignKey("FK_McdmTreatmentIdentity_Model", "McdmTreatmentIdentity", "Model", "McdmModel", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Mcdm.McdmTreatmentIdentity", "Lorleno.Client.BusinessEntity" });


            //----
            // McdmProject
            Database.ExecuteNonQuery(@"
CREATE TABLE McdmProjectRecord (
    Oid uniqueidentifier NOT NULL,
    ProjectName ntext NULL,
    Treatment uniqueidentifier NULL,
    Model uniqueidentifier NULL,
    UniqueAssetId ntext NULL,
    AssetName ntext NULL,
    Year int NULL,
    TreatmentCost float NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            // ProjectName, UniqueAssetId, AssetName, Year and TreatmentCost are plain values. Only
            // Model and Treatment are keys into other tables.
            Database.AddPrimaryKey("PK_McdmProjectRecord", "McdmProjectRecord", new[] { "Oid" });
            // Model and Treatment each get an index, one for each foreign key added after them.
            Database.ExecuteNonQuery(@"
create index iModel_McdmProjectRecord on McdmProjectRecord(Model)
            ");
            Database.ExecuteNonQuery(@"
create index iTreatment_McdmProjectRecord on McdmProjectRecord(Treatment)
            ");
            Database.AddForeignKey("FK_McdmProjectRecord_Model", "McdmProjectRecord", "Model", "McdmModel", "Oid");
            // Treatment refers to McdmTreatmentIdentity.Oid, so McdmTreatmentIdentity had to be
            // created before this table.
            Database.AddForeignKey("FK_McdmProjectRecord_Treatment", "McdmProjectRecord", "Treatment", "McdmTreatmentIdentity", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Mcdm.McdmProjectRecord", "Lorleno.Client.BusinessEntity" });


            //----
            // McdmCriteriaRecord
            Database.ExecuteNonQuery(@"
CREATE TABLE McdmCriteriaRecord (
    Oid uniqueidentifier NOT NULL, 
    Project uniqueidentifier NULL,
    Criteria uniqueidentifier NULL,
    Score int NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            // Each criteria record joins one project and one criterion and holds an int Score for
            // that pairing.
            Database.AddPrimaryKey("PK_McdmCriteriaRecord", "McdmCriteriaRecord", new[] { "Oid" });
            Database.ExecuteNonQuery(@"
create index iCriteria_McdmCriteriaRecord on McdmCriteriaRecord(Criteria)
            ");
            Database.ExecuteNonQuery(@"
create index iProject_McdmCriteriaRecord on McdmCriteriaRecord(Project)
            ");
            Database.AddForeignKey("FK_McdmCriteriaRecord_Criteria", "McdmCriteriaRecord", "Criteria", "McdmCriteriaIdentity", "Oid");
            // Project refers to McdmProjectRecord, which is why that table is created before this
            // one.
            Database.AddForeignKey("FK_McdmCriteriaRecord_Project", "McdmCriteriaRecord", "Project", "McdmProjectRecord", "Oid");

            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Mcdm.McdmCriteriaRecord", "Lorleno.Client.BusinessEntity" });


            //----
            // McdmTreatmentCriteria
            Database.ExecuteNonQuery(@"
CREATE TABLE McdmTreatmentCriteria (
    Oid uniqueidentifier NOT NULL, 
    Criteria uniqueidentifier NULL,
    Treatment uniqueidentifier NULL,
    Weighting int NULL,
    OptimisticLockField int NULL,
    GCRecord int NULL)
            ");
            // Pairs a criterion with a treatment identity and stores an int Weighting for the
            // pair.
            Database.AddPrimaryKey("PK_McdmTreatmentCriteria", "McdmTreatmentCriteria", new[] { "Oid" });
            Database.ExecuteNonQuery(@"
create index iCriteria_McdmTreatmentCriteria on McdmTreatmentCriteria(Criteria)
            ");
            Database.ExecuteNonQuery(@"
create index iTreatment_McdmTreatmentCriteria on McdmTreatmentCriteria(Treatment)
            ");
            Database.AddForeignKey("FK_McdmTreatmentCriteria_Criteria", "McdmTreatmentCriteria", "Criteria", "McdmCriteriaIdentity", "Oid");
            // Both targets, McdmCriteriaIdentity and McdmTreatmentIdentity, were created earlier
            // in Up, so these keys can be added.
            Database.AddForeignKey("FK_McdmTreatmentCriteria_Treatment", "McdmTreatmentCriteria", "Treatment", "McdmTreatmentIdentity", "Oid");

            // The version update comes after this last XPObjectType row, so a failure in any
            // earlier statement leaves version 60 unrecorded.
            Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                new[] { "Lorleno.Client.BusinessEntity.Mcdm.McdmTreatmentCriteria", "Lorleno.Client.BusinessEntity" });


            // done
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down is empty, so migrating below version 60 drops none of these tables.
        /// </summary>
        public override void Down()
        {
        }
    }
}
