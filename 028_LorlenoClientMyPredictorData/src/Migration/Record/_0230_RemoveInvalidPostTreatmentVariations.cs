/*
 * Clears TreatmentModel links that point at deleted variations. It collects the Oids of treatment
 * models whose LifeCycleVariation, and separately whose UnitCostVariation, refers to a row with a
 * non-null GCRecord. Each list is turned into a quoted, comma-separated SQL list by
 * generateFilter, and the update helpers set the matching column to NULL. An empty list yields an
 * empty filter, so the related UPDATE is skipped. Version 230 is recorded in either case.
 */
using System.Collections.Generic;
using System.Text;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(230)]
    public class _0230_RemoveInvalidPostTreatmentVariations : Migrator.Framework.Migration
    {
        internal const int VERSION_ID = 230;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
                return;

            // Only non-empty Oids are kept. There is no duplicate check, and a repeated Oid inside
            // an IN list does not change the result.
            var invalidLifeCycleModels = new List<string>();
            using (var dt =
                Database.ExecuteQuery(
                    "SELECT Oid FROM TreatmentModel WHERE LifeCycleVariation in (SELECT LifeCycleVariation.oid FROM LifeCycleVariation WHERE GCRecord IS NOT NULL);")
            )
            {
                while (dt.Read())
                {
                    if (dt[0] != null && dt[0].ToString() != "")
                    {
                        invalidLifeCycleModels.Add(dt[0].ToString());
                    }
                }
            }

            var lifeCycleFilter = generateFilter(invalidLifeCycleModels.ToArray());

            var invalidUnitCostModels = new List<string>();
            using (var dt =
                Database.ExecuteQuery(
                    "SELECT Oid FROM TreatmentModel WHERE UnitCostVariation in (SELECT UnitCostVariation.oid FROM UnitCostVariation WHERE GCRecord IS NOT NULL);")
            )
            {
                while (dt.Read())
                {
                    if (dt[0] != null && dt[0].ToString() != "")
                    {
                        invalidUnitCostModels.Add(dt[0].ToString());
                    }
                }
            }

            var unitCostFilter = generateFilter(invalidUnitCostModels.ToArray());

            UpdateTreatmentModelTable(lifeCycleFilter, unitCostFilter);

            Database.Update("Version", new[] { "CurrentVersion" }, new[] { "" + VERSION_ID });
        }

        #region Implementation of IMigration

        public override void Down()
        {
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Runs the life-cycle update before the unit-cost update. The two touch different columns,
        /// so their order does not affect the outcome.
        /// </summary>
        private void UpdateTreatmentModelTable(string lifeCyclePostEffect, string unitCostPostEffect)
        {
            UpdateLifeCycleVariation(lifeCyclePostEffect);
            UpdateUnitCostVariation(unitCostPostEffect);
        }

        private void UpdateLifeCycleVariation(string variationFilter)
        {
            // Skipping an empty filter avoids sending 'IN ()', which is not valid SQL.
            if (!string.IsNullOrEmpty(variationFilter))
            {
                Database.ExecuteNonQuery(string.Format("UPDATE TreatmentModel SET LifeCycleVariation = NULL WHERE Oid in ({0});", variationFilter));
            }
        }

        private void UpdateUnitCostVariation(string variationFilter)
        {
            if (!string.IsNullOrEmpty(variationFilter))
            {
                Database.ExecuteNonQuery(string.Format("UPDATE TreatmentModel SET UnitCostVariation = NULL WHERE Oid in ({0});", variationFilter));
            }
        }

        /// <summary>
        /// Quotes each Oid and joins them with commas, e.g. {a, b} gives 'a','b'. Null or empty
        /// input returns an empty string, which the update helpers treat as nothing to do.
        /// </summary>
        private string generateFilter(string[] oids)
        {
            if (oids == null || oids.Length == 0)
            {
                return string.Empty;
            }

            var sql = new StringBuilder();
            for (var i = 0; i < oids.Length; i++)
            {
                sql.AppendFormat("'{0}'", oids[i]);
                // The comma goes only between items, so there is no trailing separator.
                if (i < oids.Length - 1)
                {
                    sql.Append(",");
                }
            }
            return sql.ToString();
        }
        #endregion
    }
}
