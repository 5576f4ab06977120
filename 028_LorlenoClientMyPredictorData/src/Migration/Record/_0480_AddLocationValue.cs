/*
 * Adds one static mapping named "Location Value" to each Data template component whose GCRecord is
 * NULL. The rows are built the same way as version 465's optional mappings: a Mapping row and a
 * StaticMapping row share a new Guid, and the StaticMapping row points at the component. The
 * StaticMapping type id is read once and reused for every row. Version 480 is written after all
 * inserts succeed.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to add location optional mapping
    /// </summary>
    [Migration(VersionID)]
    public class _0480_AddLocationValue : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 480;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Returns when version 480 is already applied, so components do not receive a second
            // "Location Value" mapping.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // Same lookup as in version 465: this returns the StaticMapping type id, which
                // goes into ObjectType.
                string sqlStatement = string.Format("SELECT OID FROM XPObjectType Where TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.StaticMapping'");
                int xpObjTypeStatic = 0;
                System.Data.IDataReader readerExectute = Database.ExecuteQuery(sqlStatement);
                // The last matching row wins. If there is no match, xpObjTypeStatic stays 0, and
                // that value is inserted as the ObjectType.
                while (readerExectute.Read())
                {
                    xpObjTypeStatic = Convert.ToInt32(readerExectute.GetValue(0));
                }
                readerExectute.Close();

                // Only live Core.Data components are selected, so 4 matching components yield 4
                // new mapping pairs.
                string queryStatement = @"SELECT TemplateComponent.Oid FROM TemplateComponent INNER JOIN XPObjectType 
                                            ON TemplateComponent.ObjectType = XPObjectType.OID Where XPObjectType.TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.Data' AND TemplateComponent.GCRecord IS NULL";
                System.Data.IDataReader templateReader = Database.ExecuteQuery(queryStatement);
                string templateValue = string.Empty;
                while (templateReader.Read())
                {
                    // The previous value of templateValue is always replaced here before use.
                    templateValue = templateReader.GetValue(0).ToString();

                    string optionalValue = Guid.NewGuid().ToString();

                    // Here Type is formatted as the quoted literal '1' rather than a bare number.
                    // "Location Value" fills both LorlenoColumnName and DisplayName.
                    Database.ExecuteNonQuery(string.Format(@"INSERT INTO Mapping (Oid, LorlenoColumnName, Type, DisplayName, OptimisticLockField, GCRecord, ObjectType, DataMappingTableName, DataMappingColumnName)
                                    VALUES('{0}', '{1}', '{2}', '{1}', 0, NULL, {3}, '', '')", optionalValue, "Location Value", 1, xpObjTypeStatic));

                    // The positional VALUES list relies on StaticMapping's column order: the
                    // mapping Oid first, then the component Oid.
                    Database.ExecuteNonQuery(string.Format(@"INSERT INTO StaticMapping VALUES('{0}', '{1}')", optionalValue, templateValue));
                }
                // Closed only after the loop, since the inserts run while it is still open.
                templateReader.Close();

                // Version 480 is recorded only after every component has its mapping.
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// This function will be executed when migration down is called.
        /// </summary>
        public override void Down()
        {

        }
    }
}
