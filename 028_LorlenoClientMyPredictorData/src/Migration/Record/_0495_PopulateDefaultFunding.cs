/*
 * Seeds default funding. Each template with a parent gets one default FundingSource, and every
 * Budget under that template's strategy components gets a FundingStrategy row tying it to that
 * source at rate 1. Up first collects the template Oids and the Strategy type id, then handles
 * each template in turn. An existing default source is reused, not duplicated, and version 495 is
 * written after all templates are processed.
 */
using Lorleno.Common;
using Migrator.Framework;
using System;
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VersionID)]
    public class _0495_PopulateDefaultFunding : Migrator.Framework.Migration
    {
        internal const int VersionID = 495;
        /// <summary>
        /// Goes into ShortDescription when a default source is created.
        /// </summary>
        internal const string DEFAULT_FUNDING_SOURCE_NAME = "General Funding";
        /// <summary>
        /// Stored in LongDescription of the created source.
        /// </summary>
        internal const string DEFAULT_FUNDING_SOURCE_DESC = "This budget source is created by default.";
        /// <summary>
        /// Used both to find an existing default source and to create one, so the lookup matches
        /// what the insert writes.
        /// </summary>
        internal const int DEFAULT_FUNDING_SOURCE_TYPE = 1;

        public override void Up()
        {
            try
            {
                if (VersionHelper.IsVersionUpToDate(VersionID, Database))
                    return;

                // Only templates with a non-null Parent are included, and each Oid appears once.
                List<string> templateIdList = getTemplateList();
                // Read once and reused for every template's component query.
                int strategyType = getXPObjectType();
                foreach (string id in templateIdList)
                {
                    // Returns either an existing default source for this template or a newly
                    // inserted one, so each call yields exactly one source Oid.
                    string sourceId = insertDefaultFundingSource(id);
                    insertFundingStrategyToBudgets(id, sourceId, strategyType);
                }

                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString() });
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the XPObjectType Oid for Core.Strategy. If several rows match, the last one
        /// wins. If none match, it returns 0, and then only components with ObjectType 0 are
        /// treated as strategies.
        /// </summary>
        private int getXPObjectType()
        {
            int xpObjTypeStatic = 0;
            using (IDataReader templateReader = Database.ExecuteQuery("SELECT Oid FROM XPObjectType Where TypeName = 'Lorleno.Client.BusinessEntity.Predictor.Core.Strategy';"))
            {
                while (templateReader.Read())
                {
                    xpObjTypeStatic = Convert.ToInt32(templateReader.GetValue(0));
                }
            }
            return xpObjTypeStatic;
        }

        /// <summary>
        /// Reads every template that has a parent and skips Oids already in the list; an empty
        /// table yields an empty list, and Up then seeds nothing.
        /// </summary>
        private List<string> getTemplateList()
        {
            List<string> templateList = new List<string>();
            using (IDataReader templateReader = Database.ExecuteQuery("SELECT Oid FROM Template where Parent is not null;"))
            {
                while (templateReader.Read())
                {
                    string templateValue = templateReader.GetValue(0).ToString();
                    if (!templateList.Contains(templateValue))
                        templateList.Add(templateValue);
                }
            }
            return templateList;
        }

        /// <summary>
        /// For each strategy component whose ParentTemplate is this template, and each Budget whose
        /// Parent is that component, adds one FundingStrategy row. For example, one component with
        /// budgets B1 and B2 gets two rows, both pointing at the same source.
        /// </summary>
        private void insertFundingStrategyToBudgets(string templateOid, string fundingSourceOid, int strategyType)
        {
            using (IDataReader strategyReader = Database.ExecuteQuery(string.Format("SELECT Oid FROM TemplateComponent Where ParentTemplate = '{0}' and ObjectType = {1}", templateOid, strategyType)))
            {
                while (strategyReader.Read())
                {
                    string strategyRecordId = strategyReader.GetValue(0).ToString();
                    using (IDataReader budgetReader = Database.ExecuteQuery("SELECT Oid FROM Budget where Parent = '" + strategyRecordId + "'"))
                    {
                        while (budgetReader.Read())
                        {
                            string budgeId = budgetReader.GetValue(0).ToString();
                            // Rate is passed as the string "1". Each row gets a fresh Guid as its
                            // Oid.
                            Database.Insert("FundingStrategy", new[] { "Oid", "Budget", "FundingSource", "Rate" }, new[] { Guid.NewGuid().ToString(), budgeId, fundingSourceOid, "1" });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks for a FundingSource with the default type under the template and returns its Oid.
        /// If none exists, it inserts one with Hierarchy 1 under a Guid generated before the check.
        /// </summary>
        private string insertDefaultFundingSource(string templateOid)
        {
            using (IDataReader reader = Database.ExecuteQuery(string.Format("SELECT Oid, Parent, FundingType FROM FundingSource Where FundingType = '{0}' and Parent = '{1}'", DEFAULT_FUNDING_SOURCE_TYPE, templateOid)))
            {
                string fundingSourceOid = Guid.NewGuid().ToString();
                // Only the first matching row is used. In that case the pre-generated Guid is
                // discarded and nothing is inserted.
                if (reader.Read())
                {
                    fundingSourceOid = reader.GetValue(0).ToString();
                }
                else
                {
                    string sqlCommand = string.Format(@"INSERT into FundingSource(Oid, Parent, FundingType, ShortDescription, LongDescription, Hierarchy)
                        VALUES('{0}', '{1}', '{2}','{3}','{4}','{5}')", fundingSourceOid, templateOid, DEFAULT_FUNDING_SOURCE_TYPE, DEFAULT_FUNDING_SOURCE_NAME, DEFAULT_FUNDING_SOURCE_DESC, 1);
                    Database.ExecuteNonQuery(sqlCommand);
                }
                return fundingSourceOid;
            }
        }

        public override void Down()
        {
        }
    }
}
