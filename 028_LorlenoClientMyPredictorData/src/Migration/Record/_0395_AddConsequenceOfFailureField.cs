/*
 * Migration 395 gives every live Data component a static mapping named CoF. It reads the
 * XPObjectType id of StaticMapping. For each undeleted TemplateComponent of the Data type, it
 * inserts a Mapping row and a StaticMapping row that share a new Guid. Finally it records 395 in
 * Version.CurrentVersion. Any exception is logged and rethrown.
 */
using System;
using System.Globalization;
using Lorleno.Common;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0395_AddConsequenceOfFailureField : Migrator.Framework.Migration
    {
        internal const int VersionID = 395;
        private const string COF_COLUMN_NAME = "CoF";

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // get oid of StaticMapping from XPOBjectType table
                string query = string.Format("SELECT OID FROM XPObjectType Where TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.StaticMapping'");
                // If no row matches, objectType stays 0; if several rows match, the last one read
                // is used.
                int objectType = 0;
                var dr = Database.ExecuteQuery(query);
                while (dr.Read())
                {
                    objectType = Convert.ToInt32(dr.GetValue(0));
                }

                dr.Close();

                // get Oid of Data in each Template
                query = @"SELECT TemplateComponent.Oid FROM TemplateComponent INNER JOIN XPObjectType 
                                            ON TemplateComponent.ObjectType = XPObjectType.OID Where XPObjectType.TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.Data' AND TemplateComponent.GCRecord IS NULL";
                // GCRecord IS NULL leaves out components that XPO has marked as deleted.
                dr = Database.ExecuteQuery(query);

                string dataOid = string.Empty;
                while (dr.Read())
                {
                    // Get a new Oid for insert to Mapping
                    Guid mappingOid = Guid.NewGuid();
                    dataOid = dr.GetValue(0).ToString();

                    // The same Guid keys both inserts, which links the StaticMapping row to its
                    // base Mapping row.
                    Database.ExecuteNonQuery(String.Format(
                        @"INSERT INTO Mapping (Oid, LorlenoColumnName, Type, DisplayName, OptimisticLockField, GCRecord, ObjectType, DataMappingTableName, DataMappingColumnName)
                                        VALUES('{0}', '{1}', 1, '{2}', 0, NULL, {3}, '', '')",
                        mappingOid, COF_COLUMN_NAME, COF_COLUMN_NAME, objectType));

                    // This insert names no columns, so its values must follow the table's column
                    // order: the mapping Oid first, then the Data Oid.
                    Database.ExecuteNonQuery(String.Format(
                        @"INSERT INTO StaticMapping VALUES('{0}', '{1}')", mappingOid, dataOid));
                }

                dr.Close();

                // The version is written only after every insert has succeeded; an exception skips
                // this step.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Down does nothing, so rolling back does not remove the CoF mappings.
        /// </summary>
        public override void Down()
        {
            // Leave an empty Down section because you can't revert this operation.
        }
    }
}
