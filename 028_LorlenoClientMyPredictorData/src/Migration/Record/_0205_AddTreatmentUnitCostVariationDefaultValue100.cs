/*
 * Replaces all treatment cost variations with defaults of 1. It deletes every
 * TreatmentCostVariationItem and TreatmentCostVariation row, reads the XPObjectType ids for
 * Strategy and ServiceIdentity, then walks the assets (Template rows with a non-null Parent). For
 * each asset it finds the strategy template component, that component's TreatmentSettings and the
 * asset's service identities. It then creates one TreatmentCostVariation per setting and identity
 * pair, each with eight items for scores -1 to 6 and Variation 1. Every return after the
 * up-to-date check records version 205 through UpdateDatabaseVersion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Linq;
using Lorleno.Common;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(205)]
    public class _0205_AddTreatmentUnitCostVariationDefaultValue100 : Migrator.Framework.Migration
    {
        #region handle backward compatiblity

        /// <summary>
        /// Version id for migration
        /// </summary>
        internal const int VERSION_ID = 205;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
                return;

            //Before set the default value for TreatmentUnitCostVariation we need to remove all old ones:
            Database.ExecuteNonQuery("DELETE FROM TreatmentCostVariationItem");
            // Items, which point at a TreatmentCostVariation, are deleted before the variations
            // themselves. Both deletions happen before any asset is examined.
            Database.ExecuteNonQuery("DELETE FROM TreatmentCostVariation");

            //Get the identity for strategy
            var typeIdentityStrategy = 0;
            // Stays 0 if the Strategy type name is not registered. If several rows match, the last
            // one read wins. The same rule applies to the ServiceIdentity lookup below.
            IDataReader typeIdentityStrategyReader = Database.ExecuteQuery("SELECT OID FROM XPObjectType WHERE TypeName='Lorleno.Client.BusinessEntity.Predictor.Core.Strategy'");
            while (typeIdentityStrategyReader.Read())
            {
                typeIdentityStrategy = Convert.ToInt32(typeIdentityStrategyReader.GetValue(0));
            }
            typeIdentityStrategyReader.Close();

            var serviceIdentiType = 0;
            IDataReader serviceIdentiReader =
                    Database.ExecuteQuery(
                        "SELECT OID FROM XPObjectType WHERE TypeName= 'Lorleno.Client.BusinessEntity.Predictor.Base.Identities.ServiceIdentity'");
            while (serviceIdentiReader.Read())
            {
                serviceIdentiType = Convert.ToInt32(serviceIdentiReader.GetValue(0));
            }
            serviceIdentiReader.Close();

            //Create for asset
            var assetOids = new List<string>();
            IDataReader dataReader = Database.ExecuteQuery("SELECT Oid FROM Template where Parent is not null;");

            while (dataReader.Read())
            {
                string assetOid = dataReader.GetValue(0).ToString();
                if (!assetOids.Contains(assetOid))
                    assetOids.Add(assetOid);
            }

            dataReader.Close();

            // With no assets there is nothing to seed, but the version is still recorded so the
            // migration counts as applied.
            if (!assetOids.Any())
            {
                UpdateDatabaseVersion();
                return;
            }

            foreach (string assetOid in assetOids)
            {
                //Get the custom component:
                var customTemplateReader = Database.ExecuteQuery(
                    $"SELECT Oid FROM TemplateComponent WHERE ParentTemplate = '{assetOid}' AND ObjectType={typeIdentityStrategy}");
                // If several strategy components belong to the asset, only the last one read is
                // kept.
                var customComponentId = string.Empty;
                while (customTemplateReader.Read())
                {
                    customComponentId = customTemplateReader.GetValue(0).ToString();
                }
                customTemplateReader.Close();

                // An asset without a strategy component ends the whole Up call here after
                // recording the version. Assets later in the list get no variations.
                if (string.IsNullOrEmpty(customComponentId))
                {
                    UpdateDatabaseVersion();
                    return;
                }

                //Get the TreatmentSettings
                var treatmentSettingDataReader = Database.ExecuteQuery($"SELECT Oid from TreatmentSettings WHERE TemplateComponent = '{customComponentId}'");
                var treatmentSettingIds = new List<string>();
                while (treatmentSettingDataReader.Read())
                {
                    string treatmentSettingId = treatmentSettingDataReader.GetValue(0).ToString();
                    if (!treatmentSettingIds.Contains(treatmentSettingId))
                        treatmentSettingIds.Add(treatmentSettingId);
                }

                treatmentSettingDataReader.Close();

                // When the component has no TreatmentSettings, Up also ends here. Rows deleted at
                // the start are not recreated for any remaining asset.
                if (!treatmentSettingIds.Any())
                {
                    UpdateDatabaseVersion();
                    return;
                }

                //Get the ServiceIdentities
                var identityReader = Database.ExecuteQuery($"SELECT Oid FROM [identity] WHERE Template = '{assetOid}' AND ObjectType = {serviceIdentiType}");
                // Service identities come from the [identity] table, matched by Template and the
                // ServiceIdentity type id. Finding none ends Up in the same way.
                var immediatedServiceOids = new List<string>();
                while (identityReader.Read())
                {
                    string immediatedServiceOid = identityReader.GetValue(0).ToString();
                    if (!immediatedServiceOids.Contains(immediatedServiceOid))
                        immediatedServiceOids.Add(immediatedServiceOid);
                }

                identityReader.Close();

                if (!immediatedServiceOids.Any())
                {
                    UpdateDatabaseVersion();
                    return;
                }

                // Each asset gets one variation per setting and identity pair. For example, 2
                // settings and 3 identities give 6 TreatmentCostVariation rows and 6 × 8 = 48
                // items.
                foreach (string treatSettingId in treatmentSettingIds)
                {
                    foreach (string immediatedServiceOid in immediatedServiceOids)
                    {
                        var treatmentVariationId = Guid.NewGuid();
                        Database.ExecuteNonQuery(string.Format("INSERT INTO TreatmentCostVariation(Oid, Parent, ServiceIdentity, OptimisticLockField, GCRecord) VALUES ('{0}','{1}','{2}',0, NULL)",
                            treatmentVariationId, treatSettingId, immediatedServiceOid));

                        // Scores run from -1 through 6 inclusive, eight items in all, each with
                        // Variation 1.
                        for (int i = -1; i <= 6; i++)
                        {
                            Database.ExecuteNonQuery(string.Format(
                                "INSERT INTO TreatmentCostVariationItem(Oid, Score, Variation, TreatmentCostVariation, OptimisticLockField, GCRecord) VALUES('{0}',{1},1,'{2}',0,NULL)",
                                Guid.NewGuid(), i, treatmentVariationId));
                        }
                    }
                }
            }
            UpdateDatabaseVersion();
        }

        /// <summary>
        /// Writes 205, formatted with the invariant culture, into Version.CurrentVersion. Every
        /// exit of Up after the up-to-date check calls this.
        /// </summary>
        private void UpdateDatabaseVersion()
        {
            Database.Update("Version", new[] { "CurrentVersion" }, new[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });
        }
        #endregion

        public override void Down()
        {
        }
    }
}
