/*
 * Migration 415 adds an ntext IncludedSI column to EsriPublishConfig. For each distinct template
 * with a non-NULL Parent, it writes the Oid of that template's OSI OciComponent into IncludedSI of
 * each of its publish configs whose GCRecord is NULL. Configs of other templates, and configs with
 * GCRecord set, keep NULL. The template list and OSI lookup repeat the helpers of migration 400.
 * The version is written after every template is processed, and any exception is logged and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using Migrator.Framework;
using System.Data;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0415_AddServiceIndicesToEsriPublishConfig : Migrator.Framework.Migration
    {
        #region Fields and Constants
        public const int VersionID = 415;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                //Add Service Indices field to EsriPublishConfig
                Database.ExecuteNonQuery("ALTER TABLE [EsriPublishConfig] ADD [IncludedSI] ntext;");
                // The list is fully read and its reader disposed before the loop starts issuing
                // further queries.
                List<string> templateList = getTemplateList();
                foreach (string templateOID in templateList)
                {
                    // Looked up once per template and reused for all its configs; an empty string
                    // is written when no OSI component exists.
                    string osiOid = getDefaultOSIOid(templateOID);
                    // Closed explicitly after the while loop, so the UPDATE statements below run
                    // while this reader is still open.
                    IDataReader publishConfigOids = Database.ExecuteQuery(string.Format("SELECT Oid FROM EsriPublishConfig Where Parent = '{0}' AND GCRecord is null;", templateOID));
                    while (publishConfigOids.Read())
                    {
                        string publishConfigOid = publishConfigOids.GetValue(0).ToString();
                        // Each config gets a single OSI Oid, stored as text in the ntext column.
                        Database.ExecuteNonQuery(string.Format(@"UPDATE [EsriPublishConfig] 
                                                                    SET [IncludedSI] = '{0}' 
                                                                    WHERE Oid = '{1}';", osiOid, publishConfigOid));
                    }
                    publishConfigOids.Close();
                }

                //Update version
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                throw;
            }
        }

        #region Private Methods

        /// <summary>
        /// Same behaviour as in migration 400: the distinct Oid values of templates with a non-NULL
        /// Parent, in query order.
        /// </summary>
        private List<string> getTemplateList()
        {
            List<string> templateList = new List<string>();
            using (IDataReader reader = Database.ExecuteQuery("SELECT Oid FROM Template where Parent is not null;"))
            {
                while (reader.Read())
                {
                    string templateId = reader.GetValue(0).ToString();
                    if (!templateList.Contains(templateId))
                    {
                        templateList.Add(templateId);
                    }
                }
            }
            return templateList;
        }

        /// <summary>
        /// Returns the first Oid of the template's OciComponent whose ShortDescription matches OSI,
        /// or an empty string.
        /// </summary>
        private string getDefaultOSIOid(string templateOid)
        {
            string osiOid = string.Empty;
            using (IDataReader reader = Database.ExecuteQuery(string.Format("SELECT Oid FROM OciComponent Where ShortDescription Like '{0}' and Parent = '{1}'", "OSI", templateOid)))
            {
                if (reader.Read())
                {
                    osiOid = reader.GetValue(0).ToString();
                }
            }
            return osiOid;
        }

        #endregion
        public override void Down()
        {
            
        }
        #endregion
    }
}
