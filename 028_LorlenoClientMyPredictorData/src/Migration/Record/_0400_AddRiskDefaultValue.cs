/*
 * Migration 400 seeds the risk tables created by migration 390. For each distinct template whose
 * Parent is not NULL, it looks up the template's OciComponent whose ShortDescription matches OSI.
 * It then inserts one RiskSettings row pointing at that component with the LOF_DEFAULT values,
 * plus four RiskRating rows for low, moderate, high and extreme risk. Every Oid is a fresh Guid.
 * The version is written only after all templates are done, and any exception is logged and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Migrator.Framework;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0400_AddRiskDefaultValue : Migrator.Framework.Migration
    {
        #region Fields and Constants
        public const int VersionID = 400;
        /// <summary>
        /// Stored unchanged as the semicolon-separated LofValues of each new RiskSettings row; it
        /// holds seven entries.
        /// </summary>
        private const string LOF_DEFAULT = "1;1;2;3;4;5;5";

        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                List<string> templateList = getTemplateList();
                foreach (string templateOid in templateList)
                {
                    // A new Guid per row, since Oid is the primary key and nothing here generates
                    // it.
                    string riskSettingsOid = System.Guid.NewGuid().ToString();
                    // Returns an empty string when the template has no OSI component, and that
                    // value is then inserted into LofIndex as ''.
                    string osiOid = getDefaultOSOid(templateOid);
                    //Add RiskSettings row for each template with default LOF Values
                    Database.ExecuteNonQuery(string.Format(@"INSERT into RiskSettings(Oid, Parent, LofIndex, LofValues)
                                                    VALUES('{0}','{1}', '{2}', '{3}')", riskSettingsOid, templateOid, osiOid, LOF_DEFAULT));
                    //Add RiskRatings
                    Database.ExecuteNonQuery(string.Format(@"INSERT INTO RiskRating(Oid, Parent, Hierarchy, RatingLabel, Min, Max) VALUES('{0}', '{1}', 1, 'Low Risk', 1, 4)", System.Guid.NewGuid().ToString(), templateOid));
                    // The four ranges chain with no gap or overlap, 1–4, 5–10, 11–19 and 20–25,
                    // and Hierarchy 1 to 4 gives their order.
                    Database.ExecuteNonQuery(string.Format(@"INSERT INTO RiskRating(Oid, Parent, Hierarchy, RatingLabel, Min, Max) VALUES('{0}', '{1}', 2, 'Moderate Risk', 5, 10)", System.Guid.NewGuid().ToString(), templateOid));
                    Database.ExecuteNonQuery(string.Format(@"INSERT INTO RiskRating(Oid, Parent, Hierarchy, RatingLabel, Min, Max) VALUES('{0}', '{1}', 3, 'High Risk', 11, 19)", System.Guid.NewGuid().ToString(), templateOid));
                    Database.ExecuteNonQuery(string.Format(@"INSERT INTO RiskRating(Oid, Parent, Hierarchy, RatingLabel, Min, Max) VALUES('{0}', '{1}', 4, 'Extreme Risk', 20, 25)", System.Guid.NewGuid().ToString(), templateOid));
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
        /// Reads the Oid of every template with a non-NULL Parent and keeps the first occurrence of
        /// each in query order; an empty result yields an empty list and no inserts.
        /// </summary>
        private List<string> getTemplateList()
        {
            List<string> templateList = new List<string>();
            using (IDataReader reader = Database.ExecuteQuery("SELECT Oid from Template where Parent is not NULL;"))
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

        private string getDefaultOSOid(string templateOid)
        {
            string osiOid = string.Empty;
            // The LIKE pattern has no wildcard, so it matches OSI as a whole value; templateOid is
            // read from the Template table and placed into the SQL text by string.Format.
            using(IDataReader reader = Database.ExecuteQuery(string.Format("SELECT Oid FROM OciComponent Where ShortDescription Like '{0}' and Parent = '{1}'", "OSI", templateOid)))
            {
                // Only the first matching row is used; with no match osiOid stays empty.
                if (reader.Read())
                {
                   osiOid = reader.GetValue(0).ToString();
                }
            }
            return osiOid;
        }

        #endregion

        /// <summary>
        /// Down removes nothing, so the seeded rows remain after a rollback.
        /// </summary>
        public override void Down()
        {

        }
        #endregion
    }
}
