/*
 * Adds two mappings for each service, UL and degradation pattern. Each is stored in its own table,
 * where Oid is a Mapping row and Parent is a ServiceData row, and ServiceData gets matching
 * nullable ULMapping and DegradationPatternMapping columns. Up runs AddNewMapping first, which
 * creates the tables and columns and registers both type names. It then runs UpdateMappingTable,
 * which depends on those tables and type ids. For each ServiceData row whose mapping is a live
 * Type 3 ServiceMapping, the backfill copies that mapping's display name and column name into two
 * new Mapping rows, one per new type, and links each back. GetNewID supplies every new key.
 */
using System;
using System.Data;
using System.Globalization;

using Migrator.Framework;
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0165_AddULAndDegradationPattern : Migrator.Framework.Migration
    {
        /// <summary>
        /// The Migration attribute and the Version stamp both use this number.
        /// </summary>
        internal const int VersionID = 165;
        public override void Up()
        {
            // When the helper reports true for this version, Up changes nothing.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            AddNewMapping();
            UpdateMappingTable();

            // Formats with the invariant culture so the stamped text does not depend on the
            // machine's culture; the value is written to every Version row.
            Database.Update("Version", new string[] { "CurrentVersion" }, new string[] { VersionID.ToString((IFormatProvider)CultureInfo.InvariantCulture) });
        }

        /// <summary>
        /// Returns a server-made GUID from SELECT NEWID() as text, or the empty string if no row
        /// comes back.
        /// </summary>
        string GetNewID()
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
        void UpdateMappingTable()
        {
            // Each type id stays 0 if its name is not found in XPObjectType, and 0 is then written
            // as ObjectType.
            int serviceMappingTypeID = 0;
            int serviceULTypeID = 0;
            int serviceDegradationPatternTypeID = 0;
            string sqlServiceInnovationRateITypeID = "";
            string dispayName = "";
            string oldMappingNameID = "";
            string currentMappingNameID = "";

            IDataReader typeIDReader = this.Database.ExecuteQuery("SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceMapping'");
            // The UL and degradation-pattern type rows read here were inserted by AddNewMapping
            // earlier in the same Up call.
            IDataReader usefulLifeTypeIDReader = this.Database.ExecuteQuery("SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceULMapping'");
            IDataReader degradationPatternTypeIDReader = this.Database.ExecuteQuery("SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceDegradationPatternMapping'");
            while (typeIDReader.Read())
            {
                serviceMappingTypeID = Convert.ToInt32(typeIDReader.GetValue(0));
            }
            typeIDReader.Close();
            while (usefulLifeTypeIDReader.Read())
            {
                serviceULTypeID = Convert.ToInt32(usefulLifeTypeIDReader.GetValue(0));
            }
            usefulLifeTypeIDReader.Close();
            while (degradationPatternTypeIDReader.Read())
            {
                serviceDegradationPatternTypeID = Convert.ToInt32(degradationPatternTypeIDReader.GetValue(0));
            }
            degradationPatternTypeIDReader.Close();

            // Returns the ServiceData key and the key of its current Mapping row. Only Mapping
            // rows of the ServiceMapping type with Type 3 and a null GCRecord qualify.
            IDataReader mappingReader = this.Database.ExecuteQuery(
                "SELECT Oid, mapping FROM ServiceData WHERE mapping IN \r\n                " +
                "(SELECT mapping.Oid FROM [mapping] WHERE objectType = " + serviceMappingTypeID +
                " AND TYPE = 3 AND gcrecord IS NULL);");
            
            while (mappingReader.Read())
            {
                // Holds the ServiceData row's Oid. It becomes the Parent of both new pairing rows
                // and the target of both updates.
                sqlServiceInnovationRateITypeID = mappingReader.GetValue(0).ToString();

                String oldRefMappingID = mappingReader.GetValue(1).ToString();

                // dispayName and oldMappingNameID live outside the loop and are reassigned only
                // when this query returns a row; oldMappingNameID receives the copied column name.
                IDataReader mappingReader2 = this.Database.ExecuteQuery("SELECT displayName, LorlenoColumnName FROM Mapping WHERE Oid = '" + oldRefMappingID + "'");
                while (mappingReader2.Read())
                {
                    if(mappingReader2.GetValue(0) != null)
                        dispayName = mappingReader2.GetValue(0).ToString();
                    if(mappingReader2.GetValue(1) != null)
                        oldMappingNameID = mappingReader2.GetValue(1).ToString();
                }
                mappingReader2.Close();

                // A separate key is fetched for each of the two new Mapping rows, since both go
                // into the same Mapping table with the same primary key.
                currentMappingNameID = GetNewID();
                // The UL row and the degradation-pattern row copy the same display name and column
                // name, with quotes doubled for the SQL literal. They differ only in key and
                // ObjectType.
                String sql = String.Format(@"
                INSERT INTO Mapping(Oid,LorlenoColumnName,Type,DataMappingString,DisplayName,OptimisticLockField,GCRecord,ObjectType) 
                VALUES('{0}','{1}',3,NULL,'{2}',0, NULL, {3})",
                                             currentMappingNameID, oldMappingNameID.Replace("'", "''"), dispayName.Replace("'", "''"), serviceULTypeID);

                // The Mapping row must exist before the pairing insert and the update, because
                // both reference Mapping.Oid.
                this.Database.ExecuteNonQuery(sql);
                // No column list is given, so the values follow the table's column order: the new
                // Mapping key goes into Oid and the ServiceData key into Parent.
                this.Database.ExecuteNonQuery("INSERT INTO ServiceULMapping VALUES('" + currentMappingNameID + "','" + sqlServiceInnovationRateITypeID + "')");
                this.Database.ExecuteNonQuery("UPDATE ServiceData SET ULMapping = '" + currentMappingNameID + "' WHERE Oid = '" + sqlServiceInnovationRateITypeID + "'");
                

                //for Degradation pattern

                currentMappingNameID = GetNewID();

                // Repeats the same three steps with the degradation-pattern type id, the new key,
                // its own table and its own column.
                sql = String.Format(@"
                INSERT INTO Mapping(Oid,LorlenoColumnName,Type,DataMappingString,DisplayName,OptimisticLockField,GCRecord,ObjectType) 
                VALUES('{0}','{1}',3,NULL,'{2}',0, NULL, {3})",
                                             currentMappingNameID, oldMappingNameID.Replace("'", "''"), dispayName.Replace("'", "''"), serviceDegradationPatternTypeID);

                this.Database.ExecuteNonQuery(sql);
                this.Database.ExecuteNonQuery("INSERT INTO ServiceDegradationPatternMapping VALUES('" + currentMappingNameID + "','" + sqlServiceInnovationRateITypeID + "')");
                // After both updates, one ServiceData row points at two new Mapping rows, and its
                // original mapping column is left as it was.
                this.Database.ExecuteNonQuery("UPDATE ServiceData SET DegradationPatternMapping = '" + currentMappingNameID + "' WHERE Oid = '" + sqlServiceInnovationRateITypeID + "'");
            }
            mappingReader.Close();
        }

        /// <summary>
        /// Creates both tables, each with a primary key on Oid and foreign keys from Parent to
        /// ServiceData and from Oid to Mapping; none of these keys declares a delete action. It
        /// then adds the two ServiceData columns and registers the type names.
        /// </summary>
        void AddNewMapping()
        {
            this.Database.ExecuteNonQuery(@"
                    CREATE TABLE [ServiceULMapping] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    )
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceULMapping] 
                    ADD CONSTRAINT [PK_ServiceULMapping] PRIMARY KEY ([Oid]);
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceULMapping] 
                    ADD CONSTRAINT [FK_ServiceULMapping_Parent] 
                    FOREIGN KEY ([Parent]) REFERENCES [ServiceData]([Oid]);
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceULMapping] 
                    ADD CONSTRAINT [FK_ServiceULMapping_Oid] 
                    FOREIGN KEY ([Oid]) REFERENCES [Mapping]([Oid]);
            ");
            
            this.Database.ExecuteNonQuery(@"
                    CREATE TABLE [ServiceDegradationPatternMapping] (
                      [Oid] uniqueidentifier NOT NULL
                    , [Parent] uniqueidentifier NULL
                    )
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceDegradationPatternMapping] 
                    ADD CONSTRAINT [PK_ServiceDegradationPatternMapping] PRIMARY KEY ([Oid]);
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceDegradationPatternMapping] 
                    ADD CONSTRAINT [FK_ServiceDegradationPatternMapping_Parent] 
                    FOREIGN KEY ([Parent]) REFERENCES [ServiceData]([Oid]);
            ");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceDegradationPatternMapping] 
                    ADD CONSTRAINT [FK_ServiceDegradationPatternMapping_Oid] 
                    FOREIGN KEY ([Oid]) REFERENCES [Mapping]([Oid]);
            ");

            // The column is nullable, so existing ServiceData rows stay valid until
            // UpdateMappingTable fills it.
            this.Database.ExecuteNonQuery("ALTER TABLE ServiceData ADD COLUMN ULMapping uniqueidentifier NULL");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceData] 
                    ADD CONSTRAINT [FK_ServiceData_ULMapping] 
                    FOREIGN KEY ([ULMapping]) REFERENCES [Mapping]([Oid]);
            ");
            // UpdateMappingTable reads this row's Oid to set ObjectType on the new UL mappings.
            Database.Insert("XPObjectType", new string[] { "TypeName", "AssemblyName" },
                                            new string[] { "Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceULMapping",
                                                           "Lorleno.Client.BusinessEntity" });


            this.Database.ExecuteNonQuery("ALTER TABLE ServiceData ADD COLUMN DegradationPatternMapping uniqueidentifier NULL");
            this.Database.ExecuteNonQuery(@"
                    ALTER TABLE [ServiceData] 
                    ADD CONSTRAINT [FK_ServiceData_DegradationPatternMapping] 
                    FOREIGN KEY ([DegradationPatternMapping]) REFERENCES [Mapping]([Oid]);
            ");
            // This registration supplies the degradation-pattern type id that UpdateMappingTable
            // reads.
            Database.Insert("XPObjectType", new string[] { "TypeName", "AssemblyName" },
                                            new string[] { "Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.ServiceDegradationPatternMapping",
                                                           "Lorleno.Client.BusinessEntity" });
        }

        public override void Down()
        {
        }
    }
}
