/*
 * Adds two spatial columns to Data and creates a SpatialMapping table that shares its Oid with
 * Mapping and points at Data through Parent. It then seeds three spatial mappings for each live
 * Data template component. The type registration must come before the seeding helper, because the
 * helper reads the new SpatialMapping type id back from XPObjectType. Version 475 is written only
 * after the seeding succeeds.
 */
using System.Globalization;
using Migrator.Framework;
using System;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migrator.Framework.Migration(VersionID)]
    public class _0475_AddSpatialMapping : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 475;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Returns when version 475 is already applied, so Data is not altered a second time.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // A single ALTER statement adds both columns, SpatialType as a nullable int and
                // SpatialReference as a nullable ntext.
                Database.ExecuteNonQuery("ALTER TABLE [Data] ADD COLUMN [SpatialType] int NULL, [SpatialReference] NTEXT NULL;");

                // This row has to exist before insertEmptySpatialMapping runs, since that helper
                // looks it up by TypeName.
                Database.Insert("XPObjectType", new[] { "TypeName", "AssemblyName" },
                                                new[] { "Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.SpatialMapping", "Lorleno.Client.BusinessEntity" });

                // Parent and Oid are the only columns, and all other mapping fields live in the
                // Mapping row with the same Oid.
                Database.ExecuteNonQuery(@"
                      CREATE TABLE SpatialMapping (
                          Oid UNIQUEIDENTIFIER NOT NULL, 
                          Parent UNIQUEIDENTIFIER NULL)
                  ");

                Database.ExecuteNonQuery(
                    @"
                        alter table SpatialMapping
                        add constraint PK_SpatialMapping primary key ( Oid );
                ");

                // Parent must match a Data Oid. The helper stores TemplateComponent Oids here, so
                // each of those must also exist in Data or the insert fails.
                Database.AddForeignKey("FK_SpatialMapping_Parent", "SpatialMapping", "Parent", "Data", "Oid");
                // Oid must already exist in Mapping, which is why the helper inserts the Mapping
                // row before the SpatialMapping row.
                Database.AddForeignKey("FK_SpatialMapping_Oid", "SpatialMapping", "Oid", "Mapping", "Oid");

                // Called after both foreign keys exist, so every seeded row is checked against
                // them.
                insertEmptySpatialMapping();
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Finds the SpatialMapping type id, then inserts CoordX, CoordY and Wkt as Mapping plus
        /// SpatialMapping pairs for each Data template component whose GCRecord is NULL. For
        /// example, 2 components produce 6 rows in each table.
        /// </summary>
        private void insertEmptySpatialMapping()
        {
            string sqlStatement = string.Format("SELECT OID FROM XPObjectType Where TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.SpatialMapping'");
            int xpObjTypeStatic = 0;
            System.Data.IDataReader readerExectute = Database.ExecuteQuery(sqlStatement);
            while (readerExectute.Read())
            {
                // If no row matches, the id stays 0 and is still written into ObjectType.
                xpObjTypeStatic = Convert.ToInt32(readerExectute.GetValue(0));
            }
            readerExectute.Close();

            string queryStatement = @"SELECT TemplateComponent.Oid FROM TemplateComponent INNER JOIN XPObjectType 
                                            ON TemplateComponent.ObjectType = XPObjectType.OID Where XPObjectType.TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.Data' AND TemplateComponent.GCRecord IS NULL";
            System.Data.IDataReader reader1 = Database.ExecuteQuery(queryStatement);

            while (reader1.Read())
            {
                string templateSpatialData = reader1.GetValue(0).ToString();

                string[] spatialMappings = { "CoordX", "CoordY", "Wkt" };
                for (int i = 0; i <= spatialMappings.Length - 1; i++)
                {
                    string spatialValue = Guid.NewGuid().ToString();

                    // Type is 7 for spatial mappings, unlike 1 for the static optional mappings.
                    // The name also fills DisplayName.
                    Database.ExecuteNonQuery(string.Format(
                                        @"INSERT INTO Mapping (Oid, LorlenoColumnName, Type, DisplayName, OptimisticLockField, GCRecord, ObjectType, DataMappingTableName, DataMappingColumnName)
                                        VALUES('{0}', '{1}', {2}, '{1}', 0, NULL, {3}, '', '')", spatialValue, spatialMappings[i], 7, xpObjTypeStatic));

                    // Inserted second, so the foreign key to Mapping finds the row just added.
                    Database.ExecuteNonQuery(string.Format(
                                        @"INSERT INTO SpatialMapping VALUES('{0}', '{1}')", spatialValue, templateSpatialData));
                }
            }
            // Closed after the loop, because the inserts run while this reader is still open.
            reader1.Close();
        }

        /// <summary>
        /// This function will be executed when migration down is called.
        /// </summary>
        public override void Down()
        {

        }
    }
}
