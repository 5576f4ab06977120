/*
 * Migration 70 rebuilds the static mappings of each live Core.Data template component. For each
 * such component it reads the type-2 Mapping rows (DisplayName and DataMappingString), deletes
 * them along with their StaticMapping links, and inserts them again with new Oid and
 * LorlenoColumnName values. It then adds two type-1 mappings, "Annualized Operational Cost" and
 * "Annualized Income", to that component. Every new key comes from GetNewID, which asks the server
 * for NEWID(). All SQL is built by string concatenation, and the Version row is set to 70 at the
 * end.
 */
using System;
using System.Collections.Generic;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// The attribute number and VERSION_ID are both 70 and must match, because the early-exit check
    /// and the final version update use the constant.
    /// </summary>
    [Migration(70)]
    public class AddNew2OptionalColumns : Migrator.Framework.Migration
    {
        public const Int32 VERSION_ID = 70;

        public override void Up()
        {
            // The method returns at once if the stored version already covers 70, so running it
            // again leaves the data unchanged.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
                return;
            string SO = "SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.StaticMapping'";
            var dr = Database.ExecuteQuery(SO);
            // Holds the XPObjectType OID of StaticMapping. It is written into the ObjectType
            // column of every inserted Mapping row. If the query returns several rows, the last
            // one wins; if it returns none, the value stays 0.
            int master = 0;
            while (dr.Read())
            {
                master = Convert.ToInt32(dr.GetValue(0));

            }
            dr.Close();
            string OID = "";
            string ID = "";
            string x = "";
            string y = "";
            string parent = "";
            // Selects the Oid of each TemplateComponent that is not soft-deleted (GCRecord IS
            // NULL) and whose type is Core.Data. The loop below runs once for each of them.
            string NewSql2 = @"SELECT TemplateComponent.Oid FROM TemplateComponent INNER JOIN XPObjectType 
                                  ON TemplateComponent.ObjectType = XPObjectType.OID WHERE TemplateComponent.GCRecord IS NULL 
                                  AND TypeName='Lorleno.Client.BusinessEntity.Predictor.Core.Data'";
            var dr2 = Database.ExecuteQuery(NewSql2);
            while (dr2.Read())
            {
                parent = dr2.GetValue(0).ToString();
                // A new dictionary is made for each parent, so mappings from one component are
                // never re-inserted under another.
                Dictionary<string, string> lst = new Dictionary<string, string>();

                // Collects DisplayName and DataMappingString for the type-2, non-deleted mappings
                // whose StaticMapping parent is the current Data row.
                string sql = @"SELECT DisplayName,DataMappingString FROM Mapping INNER JOIN StaticMapping ON Mapping.Oid= StaticMapping.Oid
                                                                INNER JOIN Data ON Data.Oid = StaticMapping.Parent WHERE Mapping.GCRecord is null and Mapping.type = 2 
                                                                AND Data.Oid='" + parent + "'";
                var dr3 = Database.ExecuteQuery(sql);
                while (dr3.Read())
                {
                    // When a DisplayName repeats, only the first row's DataMappingString is kept,
                    // so duplicates collapse to one re-inserted mapping.
                    if (!lst.ContainsKey(dr3.GetValue(0).ToString()))
                    {
                        lst.Add(dr3.GetValue(0).ToString(), dr3.GetValue(1).ToString());
                    }
                }
                dr3.Close();
                // Both DELETE statements pick the same type-2 mappings of this parent as the query
                // above.
                Database.ExecuteNonQuery(@"DELETE FROM StaticMapping WHERE Oid in (SELECT Mapping.Oid FROM Mapping INNER JOIN StaticMapping ON Mapping.Oid= StaticMapping.Oid
                                                                INNER JOIN Data ON Data.Oid = StaticMapping.Parent WHERE Mapping.GCRecord is null and Mapping.type = 2 
                                                                AND Data.Oid='" + parent + "')");
                Database.ExecuteNonQuery(@"DELETE FROM Mapping  WHERE Oid in (SELECT Mapping.Oid FROM Mapping INNER JOIN StaticMapping ON Mapping.Oid= StaticMapping.Oid
                                                                INNER JOIN Data ON Data.Oid = StaticMapping.Parent WHERE Mapping.GCRecord is null and Mapping.type = 2 
                                                                AND Data.Oid='" + parent + "')");
                foreach (KeyValuePair<string, string> item in lst)
                {
                    // Each re-inserted mapping gets a new Oid and a new LorlenoColumnName, with the
                    // values copied over from the old ones.
                    OID = GetNewID();
                    ID = GetNewID();
                    // Single quotes are doubled so the value can sit inside a SQL string literal;
                    // for example, O'Brien becomes O''Brien.
                    x = item.Key.Replace("'", "''");
                    y = item.Value.Replace("'", "''");
                    Database.ExecuteNonQuery(@"INSERT INTO Mapping(Oid,LorlenoColumnName,Type,DataMappingString,	DisplayName,OptimisticLockField,GCRecord,ObjectType)
                                    VALUES ('" + OID + "','" + ID + "',2,'" + y + "','" + x + "',0,NULL," + master + ")");
                    // Links the new Mapping row to the current component through StaticMapping
                    // (Oid, Parent).
                    Database.ExecuteNonQuery(@"INSERT INTO StaticMapping VALUES('" + OID + "','" + parent + "')");
                }
                // The two fixed columns are type 1, have an empty DataMappingString, and use the
                // same text for LorlenoColumnName and DisplayName.
                OID = GetNewID();

                Database.ExecuteNonQuery(@"INSERT INTO Mapping  (Oid,LorlenoColumnName,Type,DataMappingString,	DisplayName,OptimisticLockField,GCRecord,ObjectType)
                                    VALUES ('" + OID + @"' ,'Annualized Operational Cost',1,'','Annualized Operational Cost',
                                    0,NULL," + master + ")");
                Database.ExecuteNonQuery(@"INSERT INTO StaticMapping VALUES('" + OID + "','" + parent + "')");
                OID = GetNewID();
                Database.ExecuteNonQuery(@"INSERT INTO Mapping(Oid,LorlenoColumnName,Type,DataMappingString,	DisplayName,OptimisticLockField,GCRecord,ObjectType)
                                    VALUES ('" + OID + @"','Annualized Income',1,'','Annualized Income',0,NULL," + master + ")");
                Database.ExecuteNonQuery(@"INSERT INTO StaticMapping VALUES('" + OID + "','" + parent + "')");
            }
            dr2.Close();
            // The version is written only after every component has been processed.
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {

        }
        /// <summary>
        /// Returns the server-generated GUID as a string. If the query returns no row, the result
        /// is an empty string.
        /// </summary>
        private String GetNewID()
        {
            String newid = "";
            string SQL = "SELECT NEWID()";
            var dr = Database.ExecuteQuery(SQL);
            while (dr.Read())
            {
                newid = dr.GetValue(0).ToString();
            }
            dr.Close();
            return newid;
        }
    }
}
