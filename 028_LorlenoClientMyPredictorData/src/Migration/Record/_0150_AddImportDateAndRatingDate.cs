/*
 * Adds a nullable ImportDate column to Data and introduces a rating-date mapping for services: a
 * ServiceRatingDateMapping table whose Oid is a Mapping row and whose Parent is a ServiceData row,
 * plus a ServiceData.RatingDateMapping reference. Up runs AddRatingDateMapping before
 * UpdateMappingTable. The backfill inserts into the new table and column, and it looks up the type
 * id that the first step registers. UpdateMappingTable then gives each qualifying ServiceData row
 * its own new Mapping row, copied from the mapping it already references. getNewID supplies those
 * keys from the server.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using System;
    using System.Data;
    using Migrator.Framework;

    [Migration(VERSION_ID)]
    public class _0150_AddImportDateAndRatingDate : Migration
    {
        /// <summary>
        /// The Migration attribute and the Version stamp both use this number.
        /// </summary>
        internal const int VERSION_ID = 150;

        public override void Up()
        {
            // When the helper reports true for this version, Up returns without touching the
            // schema.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }
            Database.ExecuteNonQuery("ALTER TABLE Data ADD COLUMN ImportDate DateTime NULL");

            AddRatingDateMapping();

            UpdateMappingTable();
            
            // No where clause is given, so every row of Version is set to 150.
            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
        }

        /// <summary>
        /// Gets a GUID from the server with SELECT NEWID() and returns it as text. It returns the
        /// empty string if no row comes back, and the last row read if more than one does.
        /// </summary>
        private string getNewID()
        {
            string ret = "";
            IDataReader reader = this.Database.ExecuteQuery("SELECT NEWID()");
            while (reader.Read())
            {
                ret = reader.GetValue(0).ToString();
            }
            reader.Close();
            return ret;
        }

        /// <summary>
        /// Walks ServiceData rows whose mapping is a Type 3 ServiceMapping with GCRecord null. For
        /// each one it inserts a rating-date Mapping row that copies the old display name and
        /// column name, inserts the pairing row, and sets RatingDateMapping.
        /// </summary>
        void UpdateMappingTable()
        {
            // A type id stays 0 if its name is not found in XPObjectType, and the queries below
            // then use 0 as the object type.
            int serviceMappingTypeID = 0;
            int serviceRatingDateMappingTypeID = 0;
            string oldMappingID = "";
            string changedMappingID = "";
            string dispayName = "";
            string lorlenoColumnName = "";

            IDataReader typeIDReader = this.Database.ExecuteQuery("SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceMapping'");
            // The rating-date type row read here was inserted by AddRatingDateMapping earlier in
            // the same Up call.
            IDataReader ratingDateTypeIDReader = this.Database.ExecuteQuery("SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceRatingDateMapping'");
            while (typeIDReader.Read())
            {
                serviceMappingTypeID = Convert.ToInt32(typeIDReader.GetValue(0));
            }
            typeIDReader.Close();
            while (ratingDateTypeIDReader.Read())
            {
                serviceRatingDateMappingTypeID = Convert.ToInt32(ratingDateTypeIDReader.GetValue(0));
            }
            ratingDateTypeIDReader.Close();

            // Oid is the ServiceData key and mapping is the key of the Mapping row it currently
            // uses. The subquery keeps only ServiceMapping rows of Type 3 that have no GCRecord.
            IDataReader mappingReader = this.Database.ExecuteQuery(
                "SELECT Oid, mapping FROM ServiceData WHERE mapping IN \r\n                " +
                "(SELECT mapping.Oid FROM [mapping] WHERE objectType = " + serviceMappingTypeID +
                " AND TYPE = 3 AND gcrecord IS NULL);");

            while (mappingReader.Read())
            {
                changedMappingID = mappingReader.GetValue(0).ToString();

                string oldRefMappingID = mappingReader.GetValue(1).ToString();
                // A fresh key is fetched on each pass, so no two ServiceData rows share a new
                // Mapping row.
                oldMappingID = getNewID();

                // dispayName and lorlenoColumnName are declared outside the loop and are
                // reassigned only when this query returns a row.
                IDataReader mappingReader2 = this.Database.ExecuteQuery("SELECT displayName, LorlenoColumnName FROM Mapping WHERE Oid = '" + oldRefMappingID + "'");
                while (mappingReader2.Read())
                {
                    if (mappingReader2.GetValue(0) != null)
                        dispayName = mappingReader2.GetValue(0).ToString();
                    if (mappingReader2.GetValue(1) != null)
                        lorlenoColumnName = mappingReader2.GetValue(1).ToString();
                }
                mappingReader2.Close();

                // Single quotes in the copied text are doubled so that they stay inside the SQL
                // literal; for example, rate's becomes rate''s. The new row has Type 3,
                // OptimisticLockField 0, a null GCRecord and the rating-date object type.
                string sql = String.Format(@"
                INSERT INTO Mapping(Oid,LorlenoColumnName,Type,DataMappingString,DisplayName,OptimisticLockField,GCRecord,ObjectType) 
                VALUES('{0}','{1}',3,NULL,'{2}',0, NULL, {3})",
                                              oldMappingID, lorlenoColumnName.Replace("'", "''"), dispayName.Replace("'", "''"), serviceRatingDateMappingTypeID);

                // The Mapping row must exist before the next two statements, because both
                // ServiceRatingDateMapping.Oid and ServiceData.RatingDateMapping reference
                // Mapping.Oid.
                this.Database.ExecuteNonQuery(sql);
                // No column list is given, so the values follow the table's column order: the new
                // Mapping key goes into Oid and the ServiceData key into Parent.
                this.Database.ExecuteNonQuery("INSERT INTO ServiceRatingDateMapping VALUES('" + oldMappingID + "','" + changedMappingID + "')");
                this.Database.ExecuteNonQuery("UPDATE ServiceData SET RatingDateMapping = '" + oldMappingID + "' WHERE Oid = '" + changedMappingID + "'");
            }
            mappingReader.Close();
        }

        /// <summary>
        /// Creates the rating-date table with its primary key and two foreign keys: Parent
        /// references ServiceData and Oid references Mapping, so each row shares its key with a
        /// Mapping row. Neither key declares a delete action.
        /// </summary>
        void AddRatingDateMapping()
        {
            this.Database.ExecuteNonQuery(@"
                    CREATE TABLE [ServiceRatingDateMapping] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    )
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceRatingDateMapping] 
                    ADD CONSTRAINT [PK_ServiceRatingDateMapping] PRIMARY KEY ([Oid]);
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceRatingDateMapping] 
                    ADD CONSTRAINT [FK_ServiceRatingDateMapping_Parent] 
                    FOREIGN KEY ([Parent]) REFERENCES [ServiceData]([Oid]);
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceRatingDateMapping] 
                    ADD CONSTRAINT [FK_ServiceRatingDateMapping_Oid] 
                    FOREIGN KEY ([Oid]) REFERENCES [Mapping]([Oid]);
            ");
            // The column is nullable, so existing ServiceData rows stay valid until
            // UpdateMappingTable fills it.
            this.Database.ExecuteNonQuery("ALTER TABLE ServiceData ADD COLUMN RatingDateMapping uniqueidentifier NULL");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceData] 
                    ADD CONSTRAINT [FK_ServiceData_RatingDateMapping] 
                    FOREIGN KEY ([RatingDateMapping]) REFERENCES [Mapping]([Oid]);
            ");

            // UpdateMappingTable reads the Oid of this row to set ObjectType on the Mapping rows
            // it creates.
            Database.Insert("XPObjectType", new string[] { "TypeName", "AssemblyName" },
                                            new string[] { "Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceRatingDateMapping",
                                                           "Lorleno.Client.BusinessEntity" });
        }
    }
}
