/*
 * Version 120 data change made in two passes. The first pass takes each distinct Mapping and
 * ObjectType pair among live Hierarchy 0 Scaling rows, where live means GCRecord is null. For each
 * pair it inserts a new Hierarchy -1 Scaling row and a ServiceScaling row that share one new Oid.
 * The second pass rewrites every non-empty TypeIdentity.Labels string by inserting an extra
 * semicolon right after the first one.
 */
using System;
using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    /// <summary>
    /// AM-3806 Change Under 50% Cohort scale default scores 
    /// </summary>
    [Migration(120)]
    public class UpdateScalingsForScore0Change : Migration
    {
        /// <summary>
        /// Must equal the Migration attribute value of 120.
        /// </summary>
        internal const int VERSION_ID = 120;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            // Rows already deleted (non-null GCRecord) and rows at other hierarchy levels are
            // ignored.
            using (var result = Database.ExecuteQuery("SELECT DISTINCT Mapping,ObjectType FROM Scaling WHERE GCRecord IS NULL AND Hierarchy=0"))
            {
                while (result.Read())
                {
                    if (result[0] != null && result[0].ToString() != "")
                    {
                        // One Guid is used for both inserts, so the ServiceScaling row has the
                        // same Oid as its Scaling row.
                        var oid = Guid.NewGuid().ToString();
                        Database.Insert("Scaling",
                        new[] {"Oid", "Hierarchy", "Mapping", "OptimisticLockField", "ObjectType"},
                        new[] {oid, "-1", result[0].ToString(), "0", result[1].ToString()});
                        Database.Insert("ServiceScaling", new[] { "Oid" },
                        new[] { oid });
                    }
                }
            }

            using (var result = Database.Select("Oid,Labels", "TypeIdentity"))
            {
                while (result.Read())
                {
                    // Rows with a null Oid, or with null or empty Labels, are left unchanged.
                    if (result[0] != null && result[1] != null && result[1].ToString() != "")
                    {
                        var labels = result[1].ToString();
                        // For example, "A;B;C" gives splitIndex 1, trueCondition "A;", others
                        // "B;C" and newLabels "A;;B;C". With no semicolon, IndexOf returns -1,
                        // trueCondition becomes "" and the result is ";" followed by the original
                        // labels.
                        var splitIndex = labels.IndexOf(";", StringComparison.Ordinal);
                        var trueCondition = labels.Substring(0, splitIndex+1);
                        var others = labels.Substring(splitIndex+1, labels.Length - (splitIndex + 1));

                        var newLabels = trueCondition + ";" + others;
                        // Matches the row by writing its Oid into the where clause, so each update
                        // touches only that TypeIdentity row.
                        Database.Update("TypeIdentity", new[] { "Labels" }, new[] { newLabels }, "Oid='" + result[0] + "'");
                    }
                }
            }

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so the added scalings and rewritten labels stay after a rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
