/*
 * Adds an 'Asset Value' static mapping to each live template component of the core Data type. It
 * first reads the XPObjectType id for StaticMapping. Then, for every TemplateComponent of the core
 * Data type whose GCRecord is NULL, it inserts a Mapping row typed with that id and a
 * StaticMapping row linking the mapping to the component. Each mapping id comes from GetNewID, and
 * version 190 is recorded at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Migrator.Framework;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.ComponentModel.Design;


namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(190)]
    public class _0190_AddAssetValueRequiredField : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VersionID = 190;

        public override void Up()
        {

            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                return;

            // Stays 0 if the StaticMapping type is not registered. If several rows match, the last
            // one read wins.
            int typeIdentityStaticMapping = 0;
            IDataReader st = Database.ExecuteQuery("SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.StaticMapping'");
            while (st.Read())
            {
                typeIdentityStaticMapping = Convert.ToInt32(st.GetValue(0));
            }
            st.Close();

            IDataReader customTemplate = Database.ExecuteQuery(@"SELECT TemplateComponent.Oid FROM TemplateComponent INNER JOIN XPObjectType 
                                  ON TemplateComponent.ObjectType = XPObjectType.OID WHERE TemplateComponent.GCRecord IS NULL 
                                  AND TypeName='Lorleno.Client.BusinessEntity.Predictor.Core.Data'");
            while (customTemplate.Read())
            {
                string gcomponentID = customTemplate.GetValue(0).ToString();
                string newMappingID = GetNewID();
                // The Mapping row gets Type 1, an empty DataMappingString, OptimisticLockField 0
                // and a NULL GCRecord. ObjectType is the StaticMapping type id found above.
                Database.ExecuteNonQuery("INSERT INTO Mapping  (Oid,LorlenoColumnName,Type,DataMappingString,	DisplayName,OptimisticLockField,GCRecord,ObjectType)" +
                                    "VALUES ('" + newMappingID + "' ,'Asset Value'" + ",1,'',"
                                    + "'Asset Value',0,NULL," + typeIdentityStaticMapping + ")");

                // The StaticMapping row shares the Mapping row's Oid. It is inserted without a
                // column list, so it depends on the table's columns being ordered as Oid and then
                // the component id.
                Database.ExecuteNonQuery("INSERT INTO StaticMapping VALUES('" + newMappingID + "','" + gcomponentID + "')");

            }
            customTemplate.Close();
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
        }
        #endregion

        public override void Down()
        {
        }

        /// <summary>
        /// Asks the database for a fresh GUID with SELECT NEWID() and returns it as text. It
        /// returns an empty string if the query yields no row.
        /// </summary>
        private string GetNewID()
        {
            string newid = "";
            IDataReader id = Database.ExecuteQuery(@"SELECT NEWID()");
            while (id.Read())
            {
                newid = id.GetValue(0).ToString();
            }
            id.Close();
            return newid;
        }
    }
}
