/*
 * Creates the BacklogAllocation and BacklogAllocationItem tables, registers both types in
 * XPObjectType and seeds default allocations for existing assets. Assets are Template rows whose
 * Parent is not null. Each asset gets one allocation tied to AssetWideOciComponentID, plus one for
 * every OciComponent under it. Every allocation receives seven items for scores 0 to 6: allocation
 * 0 for scores 0–3 and 1 for scores 4–6. Finally it adds a BacklogThreshold column to Template,
 * sets it to 3 on assets and records version 200.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Linq;
using Lorleno.Client.BusinessEntity.Predictor;
using Lorleno.Common;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(200)]
    public class _0200_AddBacklogAllocation : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 200;

        public override void Up()
        {

            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            //Add BacklogAllocation component table
            Database.ExecuteNonQuery(@"
                    CREATE TABLE [BacklogAllocation] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    , [OciComponent] uniqueidentifier NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    )
            ");

            // The primary key on Oid is added in its own statement after the table exists. The
            // item table's foreign key further down references this Oid column.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [BacklogAllocation] 
                    ADD CONSTRAINT [PK_BacklogAllocation] PRIMARY KEY ([Oid]);
            ");

            // Each allocation's Parent refers to a Template row. ON DELETE CASCADE removes an
            // asset's allocations when that template row is deleted.
            Database.ExecuteNonQuery(@"
                    ALTER TABLE [BacklogAllocation] 
                    ADD CONSTRAINT [BacklogAllocations] 
                    FOREIGN KEY ([Parent]) REFERENCES [Template]([Oid]) ON DELETE CASCADE;
            ");

            // Registers the new type's full name and its assembly name as a row in XPObjectType.
            Database.Insert("XPObjectType",
                        new[] { "TypeName", "AssemblyName" },
                        new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.BacklogAllocation", "Lorleno.Client.BusinessEntity" });


            //Add BacklogAllocationItem component table
            Database.ExecuteNonQuery(@"
                    CREATE TABLE [BacklogAllocationItem] (
                      [Oid] uniqueidentifier NOT NULL
                    , [BacklogAllocation] uniqueidentifier NULL
                    , [Score] int NULL
                    , [Allocation] float NULL
                    , [OptimisticLockField] int NULL
                    , [GCRecord] int NULL
                    );
            ");

            Database.ExecuteNonQuery(@"
                    ALTER TABLE [BacklogAllocationItem] 
                    ADD CONSTRAINT [PK_BacklogAllocationItem] PRIMARY KEY ([Oid]);
            ");

            // Links BacklogAllocationItem.BacklogAllocation to BacklogAllocation.Oid through the
            // migrator helper. Unlike the Parent key above, no cascade option is passed.
            Database.AddForeignKey("BacklogAllocationItems", "BacklogAllocationItem", "BacklogAllocation", "BacklogAllocation", "Oid");
            Database.Insert("XPObjectType",
                        new[] { "TypeName", "AssemblyName" },
                        new[] { "Lorleno.Client.BusinessEntity.Predictor.Template.BacklogAllocationItem", "Lorleno.Client.BusinessEntity" });

            //Create default BacklogAllocation for the asset and each OCI component
            //Create for asset
            var assetOids = new List<string>();
            // Template rows with a non-null Parent are treated as assets. All their Oids are read
            // and the reader is closed before any insert runs.
            IDataReader dataReader = Database.ExecuteQuery("SELECT Oid FROM Template where Parent is not null;");

            while (dataReader.Read())
            {
                string assetOid = dataReader.GetValue(0).ToString();
                // The Contains check keeps each Oid once, so an asset returned twice still gets a
                // single asset-wide allocation.
                if (!assetOids.Contains(assetOid))
                    assetOids.Add(assetOid);
            }

            dataReader.Close();

            foreach (string assetOid in assetOids)
            {
                Guid backlogAllocationID = Guid.NewGuid();
                // The asset-level allocation uses the fixed AssetWideOciComponentID as its
                // OciComponent. OptimisticLockField and GCRecord are left NULL.
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocation(Oid, Parent, OciComponent) VALUES ('{0}','{1}','{2}')", backlogAllocationID, assetOid, AssetWideOciComponentID));
                // There are seven items per allocation: scores 0, 1, 2 and 3 get Allocation 0, and
                // scores 4, 5 and 6 get Allocation 1.
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 0 , 0)", Guid.NewGuid(), backlogAllocationID));
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 1 , 0)", Guid.NewGuid(), backlogAllocationID));
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 2 , 0)", Guid.NewGuid(), backlogAllocationID));
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 3 , 0)", Guid.NewGuid(), backlogAllocationID));
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 4 , 1)", Guid.NewGuid(), backlogAllocationID));
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 5 , 1)", Guid.NewGuid(), backlogAllocationID));
                Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 6 , 1)", Guid.NewGuid(), backlogAllocationID));
                
                var ociOids = new List<string>();
                // Reuses the dataReader variable to list this asset's OCI components, selected by
                // Parent equal to the asset Oid. As before, the list is read fully and the reader
                // closed before inserting.
                dataReader = Database.ExecuteQuery(string.Format("SELECT Oid FROM OciComponent WHERE Parent = '{0}'", assetOid));
                while (dataReader.Read())
                {
                    string ociOid = dataReader.GetValue(0).ToString();
                    if (!ociOids.Contains(ociOid))
                        ociOids.Add(ociOid);
                }

                dataReader.Close();

                foreach(string ociOid in ociOids)
                {
                    Guid backlogAllocationOciID = Guid.NewGuid();
                    // Same layout as the asset-level allocation, except that OciComponent is the
                    // component's own Oid. Parent is still the asset's Template Oid.
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocation(Oid, Parent, OciComponent) VALUES ('{0}','{1}','{2}')", backlogAllocationOciID, assetOid, ociOid));
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 0 , 0)", Guid.NewGuid(), backlogAllocationOciID));
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 1 , 0)", Guid.NewGuid(), backlogAllocationOciID));
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 2 , 0)", Guid.NewGuid(), backlogAllocationOciID));
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 3 , 0)", Guid.NewGuid(), backlogAllocationOciID));
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 4 , 1)", Guid.NewGuid(), backlogAllocationOciID));
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 5 , 1)", Guid.NewGuid(), backlogAllocationOciID));
                    Database.ExecuteNonQuery(string.Format("INSERT INTO BacklogAllocationItem(Oid, BacklogAllocation, Score,Allocation) VALUES('{0}','{1}', 6 , 1)", Guid.NewGuid(), backlogAllocationOciID));
                }
            }

            //Add BacklogThreshold to the assets
            Database.ExecuteNonQuery(@" 
                    ALTER TABLE [Template] ADD COLUMN  [BacklogThreshold] int NULL;
            ");

            // Only assets (Parent not null) get BacklogThreshold 3; other Template rows keep NULL.
            // The column must be added by the ALTER above before this update runs.
            Database.ExecuteNonQuery(string.Format(@" UPDATE Template SET [BacklogThreshold]={0} WHERE Parent is not null ", 3));

            // The version string comes from int.ToString() without a culture argument. For 200 it
            // yields the digits "200".
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString() });

        }
        #endregion

        /// <summary>
        /// Fixed Oid written as OciComponent on the asset-wide allocation of every asset. All
        /// assets share this same value.
        /// </summary>
        private const string AssetWideOciComponentID = "D03F8FA0-6419-4F26-8D80-60940E4D42C1";

        public override void Down()
        {
        }
    }
}
