/*
 * Version 125 clean-up for variation scalings whose variation has been deleted, meaning its
 * GCRecord is not null. Up collects the Oids of LifeCycleVariationScaling and
 * UnitCostVariationScaling rows that point at such variations. It turns each list into a quoted,
 * comma-separated SQL list and passes both lists to UpdateVariationTable. That method clears the
 * variation link and marks the matching Scaling rows deleted. It then also marks every Hierarchy
 * -1 Scaling row with ObjectType 23 or 40 deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Lorleno.Client.BusinessEntity.Predictor.Model;
using DevExpress.Xpo.DB;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// DE19813 Predictor - In Main Model - Impact Model a slider value in the Network Measure sub-tab in the
    /// Impact Model tab is not replicated to the Cost Variation tab when a new simulation is created
    /// </summary>
    [Migration(125)]
    public class RemoveInvalidVariation:Migration
    {
        /// <summary>
        /// Must equal the Migration attribute value of 125.
        /// </summary>
        internal const int VERSION_ID = 125;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }
            // Filled from the query below with one string per Oid, skipping null and empty values.
            var lifeCycleOids = new List<string>();

            using (IDataReader result = Database.ExecuteQuery(string.Format(
                "SELECT Oid FROM LifeCycleVariationScaling WHERE Variation in (select LifeCycleVariation.oid from LifeCycleVariation where GCRecord IS NOT NULL);")))
            {
                while (result.Read())
                {
                    if (result[0] != null && result[0].ToString() != "")
                    {
                        lifeCycleOids.Add(result[0].ToString());
                    }
                }
            }
            
            // With no matching Oids this is an empty string, and UpdateLifeCycleVariation then
            // skips both of its updates.
            var lifeCycleScalingFilter = generateFilter(lifeCycleOids.ToArray());

            var unitCostOids = new List<string>();

            using (IDataReader result = Database.ExecuteQuery(string.Format(
                "SELECT Oid FROM UnitCostVariationScaling WHERE Variation in (select UnitCostVariation.oid from UnitCostVariation where GCRecord IS NOT NULL);")))
            {
                while (result.Read())
                {
                    if (result[0] != null && result[0].ToString() != "")
                    {
                        unitCostOids.Add(result[0].ToString());
                    }
                }
            }
            // Built the same way as the life-cycle filter, and empty when no unit-cost scaling
            // points at a deleted variation.
            var unitCostScalingFilter = generateFilter(unitCostOids.ToArray());
            // Runs both clean-ups and the final Scaling update before the Version row is written.
            UpdateVariationTable(lifeCycleScalingFilter,unitCostScalingFilter);

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Runs the life-cycle and unit-cost steps, then the final Scaling update, which runs even
        /// when both filters are empty.
        /// </summary>
        private void UpdateVariationTable(string lifeCycleScaling, string unitCostScaling)
        {
            UpdateLifeCycleVariation(lifeCycleScaling);
            UpdateUnitCostVariation(unitCostScaling);
            // Gives these rows a fixed non-null GCRecord and raises OptimisticLockField by one.
            // They then meet the same GCRecord IS NOT NULL test that Up uses to find deleted rows.
            Database.ExecuteNonQuery(
                            "Update Scaling set GCRecord = 762129170, OptimisticLockField = OptimisticLockField + 1 where Hierarchy = -1 and (ObjectType = 23 or ObjectType = 40);");
        }

        /// <summary>
        /// Sets Variation to NULL on the listed LifeCycleVariationScaling rows, then clears Mapping
        /// on the Scaling rows with the same Oids and marks them deleted. The one Oid list is used
        /// against both tables.
        /// </summary>
        private void UpdateLifeCycleVariation(string scalingFilter)
        {
            if (!string.IsNullOrEmpty(scalingFilter))
            {
                Database.ExecuteNonQuery(
                    string.Format("Update LifeCycleVariationScaling set Variation = NULL where Oid in ({0});",
                        scalingFilter));
                Database.ExecuteNonQuery(
                    string.Format("Update Scaling set Mapping = NULL, GCRecord = 762129170, OptimisticLockField = OptimisticLockField + 1 where Oid in ({0});",
                        scalingFilter));
            }
        }

        /// <summary>
        /// Same two steps for UnitCostVariationScaling, with the matching Scaling rows losing their
        /// Mapping and being marked deleted.
        /// </summary>
        private void UpdateUnitCostVariation(string scalingFilter)
        {
            if (!string.IsNullOrEmpty(scalingFilter))
            {
                Database.ExecuteNonQuery(
                    string.Format("Update UnitCostVariationScaling set Variation = NULL where Oid in ({0});",
                        scalingFilter));
                Database.ExecuteNonQuery(
                    string.Format("Update Scaling set Mapping = NULL, GCRecord = 762129170, OptimisticLockField = OptimisticLockField + 1 where Oid in ({0});",
                        scalingFilter));
            }
        }

        /// <summary>
        /// Builds an IN list from the Oids: {a, b, c} becomes 'a','b','c', with each value in
        /// single quotes and commas only between items. A one-element array gives 'a' with no
        /// comma. Null or empty input returns string.Empty.
        /// </summary>
        private string generateFilter(string[] oids)
        {
            if (oids == null || oids.Length == 0)
            {
                return string.Empty;
            }
            var filter = new StringBuilder();
            for (var i = 0; i < oids.Length; i++)
            {
                filter.AppendFormat("'{0}'", oids[i]);
                if (i < oids.Length - 1)
                {
                    filter.Append(",");
                }
            }
            return filter.ToString();
        }

        public override void Down()
        {
        }
    }
}
