/*
 * Adds seven static optional-mapping rows to each live Data template component. For each component
 * it inserts a Mapping row and a StaticMapping row that share one new Guid, and it links the
 * StaticMapping row to the component's Oid. The StaticMapping type id is read once before the loop
 * and written into every Mapping row's ObjectType. The version is recorded only after all inserts
 * succeed.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Data;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// A migration to add more fields to the optional mapping.
    /// </summary>
    [Migration(VersionID)]
    public class _0465_AddMoreFieldsToOptionalMapping : Migrator.Framework.Migration
    {
        /// <summary>
        /// An Id number representing the migration file. It must be consistent with the migration file name.
        /// </summary>
        internal const int VersionID = 465;

        /// <summary>
        /// Enable your migration here.
        /// </summary>
        public override void Up()
        {
            // Skips everything when version 465 is already applied, so the mapping rows are not
            // added a second time.
            if (VersionHelper.IsVersionUpToDate(VersionID, Database))
            {
                return;
            }

            try
            {
                // string.Format has no placeholders here, so the query string is used as written.
                string sqlStatement = string.Format("SELECT OID FROM XPObjectType Where TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Data.Mappings.StaticMapping'");
                int xpObjTypeStatic = 0;
                IDataReader objtypeReader = Database.ExecuteQuery(sqlStatement);
                // If several rows match, the last one read wins. If none match, xpObjTypeStatic
                // stays 0 and every Mapping row inserted below gets ObjectType 0.
                while (objtypeReader.Read())
                {
                    xpObjTypeStatic = Convert.ToInt32(objtypeReader.GetValue(0));
                }
                objtypeReader.Close();

                // Selects only TemplateComponent rows whose registered type is Core.Data and whose
                // GCRecord is NULL; components with a GCRecord value are left out.
                string queryStatement = @"SELECT TemplateComponent.Oid FROM TemplateComponent INNER JOIN XPObjectType 
                                            ON TemplateComponent.ObjectType = XPObjectType.OID Where XPObjectType.TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.Data' AND TemplateComponent.GCRecord IS NULL";
                IDataReader templateReader = Database.ExecuteQuery(queryStatement);
                string templateValue = string.Empty;
                while (templateReader.Read())
                {
                    templateValue = templateReader.GetValue(0).ToString();

                    // Seven names per component, so 3 matching components produce 21 Mapping rows
                    // and 21 StaticMapping rows.
                    string[] optionalNames = { "Asset Class", "Asset Sub Class", "Asset Type", "Asset Sub Type", "Asset Criticality", "Asset Hierarchy", "Location" };
                    for (int i = 0; i <= optionalNames.Length - 1; i++)
                    {
                        string optionalValue = Guid.NewGuid().ToString();

                        // Type is 1 for these rows. LorlenoColumnName and DisplayName both get the
                        // name, and the two DataMapping columns are set to empty strings.
                        Database.ExecuteNonQuery(string.Format(@"INSERT INTO Mapping (Oid, LorlenoColumnName, Type, DisplayName, OptimisticLockField, GCRecord, ObjectType, DataMappingTableName, DataMappingColumnName)
                                        VALUES('{0}', '{1}', 1, '{1}', 0, NULL, {2}, '', '')", optionalValue, optionalNames[i], xpObjTypeStatic));

                        // With no column list, the values rely on StaticMapping's column order:
                        // the new mapping Oid first, then the template component Oid.
                        Database.ExecuteNonQuery(string.Format(@"INSERT INTO StaticMapping VALUES('{0}', '{1}')", optionalValue, templateValue));
                    }
                }
                // Closed only after the loop, because the inserts run while this reader is still
                // open.
                templateReader.Close();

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
