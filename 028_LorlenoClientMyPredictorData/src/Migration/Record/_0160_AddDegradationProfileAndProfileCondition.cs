/*
 * Adds degradation profiles: a DegradationProfile table, its ProfileCondition children, and
 * nullable DegradationProfile and UL columns on ServiceModel. It then seeds one default profile,
 * whose id and name come from Constants.GenericDefaultDegradation, and gives it seven conditions.
 * Finally it assigns that profile and a UL of 10 to every existing ServiceModel row. Each table is
 * created before the keys that reference it, and the profile row is inserted before its
 * conditions, because the foreign keys require it.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0160_AddDegradationProfileAndProfileCondition : Migrator.Framework.Migration
    {
        /// <summary>
        /// The Migration attribute and the Version stamp both use this number.
        /// </summary>
        internal const int VERSION_ID = 160;
        readonly string DefaultDegradationProfile = Constants.GenericDefaultDegradation.Name;
        /// <summary>
        /// The Oid is turned into text because it is spliced into SQL strings and passed as an
        /// Insert value.
        /// </summary>
        readonly string DefaultDegradationProfileId = Constants.GenericDefaultDegradation.Oid.ToString();
        public override void Up()
        {
            // When the helper reports true for this version, nothing is created or seeded.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            this.Database.ExecuteNonQuery(@"
                    CREATE TABLE [ProfileCondition] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    , [Hierarchy] int NULL
                    , [RULPercentage] float NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    )
            ");

            this.Database.ExecuteNonQuery(@"
                    CREATE TABLE [DegradationProfile] (
                      [Oid] uniqueidentifier NOT NULL
                    , [ShortDescription] NTEXT NULL
                    , [LongDescription] NTEXT NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    )
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [DegradationProfile] 
                    ADD CONSTRAINT [PK_DegradationProfile] PRIMARY KEY ([Oid]);
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceModel] 
                    ADD
                    [DegradationProfile] uniqueidentifier NULL;
            ");
            // Because of the cascade, deleting a profile deletes the ServiceModel rows that
            // reference it, rather than only clearing the column.
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceModel] 
                    ADD CONSTRAINT [iDegradationProfile_ServiceModel] 
                    FOREIGN KEY ([DegradationProfile]) REFERENCES [DegradationProfile]([Oid]) ON DELETE CASCADE;
            ");

            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ProfileCondition] 
                    ADD CONSTRAINT [PK_ProfileCondition] PRIMARY KEY ([Oid]);
            ");
            // Conditions cascade with their profile, so deleting a profile also removes its
            // conditions.
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ProfileCondition] 
                    ADD CONSTRAINT [iParent_ProfileCondition] 
                    FOREIGN KEY ([Parent]) REFERENCES [DegradationProfile]([Oid]) ON DELETE CASCADE;
            ");

            this.Database.ExecuteNonQuery(@"
                    alter table ServiceModel 
                    add 
                    UL int Null
            ");

            // Seeds the default profile; OptimisticLockField and GCRecord are left null.
            Database.Insert("DegradationProfile", new[] { "Oid", "ShortDescription", "LongDescription" }, 
                new[] { DefaultDegradationProfileId, DefaultDegradationProfile, "This degradation profile is created by default." });
            // Seven conditions with Hierarchy 0 to 6, and RULPercentage falling from 1 to 0 in
            // steps of about one sixth: 1, 0.8333, 0.6667, 0.5, 0.3333, 0.1667, 0. Each condition
            // gets a new client-side Guid.
            this.Database.ExecuteNonQuery(String.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage) VALUES('{0}',0,'{1}',1)", Guid.NewGuid(), DefaultDegradationProfileId));
            this.Database.ExecuteNonQuery(String.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage) VALUES('{0}',1,'{1}',0.8333)", Guid.NewGuid(), DefaultDegradationProfileId));
            this.Database.ExecuteNonQuery(String.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage) VALUES('{0}',2,'{1}',0.6667)", Guid.NewGuid(), DefaultDegradationProfileId));
            this.Database.ExecuteNonQuery(String.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage) VALUES('{0}',3,'{1}',0.5)", Guid.NewGuid(), DefaultDegradationProfileId));
            this.Database.ExecuteNonQuery(String.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage) VALUES('{0}',4,'{1}',0.3333)", Guid.NewGuid(), DefaultDegradationProfileId));
            this.Database.ExecuteNonQuery(String.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage) VALUES('{0}',5,'{1}',0.1667)", Guid.NewGuid(), DefaultDegradationProfileId));
            this.Database.ExecuteNonQuery(String.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage) VALUES('{0}',6,'{1}',0)", Guid.NewGuid(), DefaultDegradationProfileId));

            // No where clause is given, so every ServiceModel row gets UL 10 and the default
            // profile, overwriting nothing else.
            this.Database.ExecuteNonQuery(String.Format(" Update ServiceModel set UL={0}, DegradationProfile='{1}'", 10, DefaultDegradationProfileId));

            // The plus sign is the .NET notation for a nested type, here Condition inside
            // DegradationProfile.
            Database.Insert("XPObjectType", new string[] { "TypeName", "AssemblyName" },
                                            new string[] { "Lorleno.Client.BusinessEntity.Predictor.Template.DegradationProfile+Condition",
                                                           "Lorleno.Client.BusinessEntity" });

            // Stamps 160 into every row of Version, after the seeding has finished.
            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }
    }
}
