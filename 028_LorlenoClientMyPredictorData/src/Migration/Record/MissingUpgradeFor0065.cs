/*
 * Version 110 data fix for triggers and conditions. It first moves existing Hierarchy 0
 * TriggerElement rows that belong to SituationTypeTriggers or SituationServiceTriggers to
 * Hierarchy -1. It then inserts a new inactive Hierarchy 0 TriggerElement for each distinct
 * non-empty Parent in TriggerElement. StrategyCondition gets the same treatment, with all three
 * costs set to 0. The demotion runs first, and the inserts only add rows and never delete old
 * ones.
 */
using System;
using System.Data;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    using Migrator.Framework;

    [Migration(110)]
    public class MissingUpgradeFor0065 : Migration
    {
        internal const int VERSION_ID = 110;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database))
            {
                return;
            }

            //Remove Zeroed Topmost Triggers
            Database.ExecuteNonQuery(@"
                      
                       Update TriggerElement set Hierarchy=-1 where oid in(select TriggerElement.oid from SituationTypeTriggers,TriggerElement where SituationTypeTriggers.Oid=TriggerElement.Parent) and Hierarchy=0;
                                    ");
            // Same demotion for triggers owned by SituationServiceTriggers. Parents of any other
            // kind keep their existing Hierarchy 0 rows.
            Database.ExecuteNonQuery(@"
                        Update TriggerElement set Hierarchy=-1 where oid in(select TriggerElement.oid from SituationServiceTriggers,TriggerElement where SituationServiceTriggers.Oid=TriggerElement.Parent) and Hierarchy=0;
            ");
            //Create Fresh the Triggers
            using (var result = Database.Select("DISTINCT Parent", "TriggerElement"))
            {
                // DISTINCT Parent means each parent gets a single new trigger row, however many
                // elements it already had.
                while (result.Read())
                {
                    // Null or empty Parent values are skipped, so elements with no parent produce
                    // no new row. Parents whose old Hierarchy 0 row was not demoted above also
                    // receive this new row.
                    if(result[0]!=null && result[0].ToString()!=""){
                        Database.Insert("TriggerElement",
                            new[] { "Oid", "Hierarchy", "Parent", "Active" }, new[] { Guid.NewGuid().ToString(), "0", result[0].ToString(), "0" });
                }
                }
            }
            //Create Fresh the Conditions
            using (var result = Database.Select("DISTINCT Parent", "StrategyCondition"))
            {
                while (result.Read())
                {
                    // Each distinct non-empty StrategyCondition parent gets a fresh Hierarchy 0
                    // condition with zero maintenance, operation and user costs. Existing
                    // conditions are left as they are.
                    if (result[0] != null && result[0].ToString() != "")
                    {
                        Database.Insert("StrategyCondition",
                        new[] {"Oid", "Hierarchy", "Parent", "MaintenanceCost", "OperationCost", "UserCost"},
                        new[] {Guid.NewGuid().ToString(), "0", result[0].ToString(), "0", "0", "0"});
                }
            }
            }

            //Mark as up to date
            Database.Update("Version", new[] { "CurrentVersion" }
                                     , new[] { VERSION_ID.ToString() });
        }

        /// <summary>
        /// Down makes no changes, so the demoted and inserted rows stay after a rollback.
        /// </summary>
        public override void Down()
        {
        }
    }
}
