/*
 * Seeds default degradation profiles and their condition levels from
 * Constants.DefaultDegradationPatterns, then records schema version 260. A first loop writes one
 * DegradationProfile row per pattern. A second loop writes seven ProfileCondition rows per
 * pattern, one for each hierarchy level from 0 to 6, and each row points back at its profile
 * through Parent. Down leaves the seeded data in place.
 */
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0260_Add12DegradationProfilesAndProfileCondition : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 260;

        public override void Up()
        {
            // Returns before any insert when VersionHelper reports version 260 as already applied,
            // so the seeding does not run a second time.
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            //Create 12 default degradation profiles

            for (int i = 1; i < Constants.DefaultDegradationPatterns.Count; i++)
            {
                // Both loops start at index 1, so the pattern at index 0 gets neither a profile
                // nor condition rows; a list of 13 patterns yields 12 profiles.
                DegradationPattern p = Constants.DefaultDegradationPatterns[i];

                // The pattern's Oid becomes the profile key, and the condition rows below use that
                // same value as their Parent.
                Database.Insert("DegradationProfile",
                    new[] { "Oid", "ShortDescription", "LongDescription" },
                    new[] { p.Oid, p.Name, p.Description });
            }

            // Runs only after every profile row has been inserted, so each condition's Parent
            // names a profile that already exists.
            for (int i = 1; i < Constants.DefaultDegradationPatterns.Count; i++)
            {
                DegradationPattern p = Constants.DefaultDegradationPatterns[i];

                // Each statement takes the degradation state whose Hierarchy equals the literal
                // level in the SQL and copies its RUL and service potential percentages; a fresh
                // Guid keys each condition row.
                Database.ExecuteNonQuery(string.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage, ServicePotentialPercentage) VALUES('{0}',0,'{1}',{2},{3})", Guid.NewGuid(), p.Oid, p.DegStates.FirstOrDefault(s => s.Hierarchy == 0).RulPercentage, p.DegStates.FirstOrDefault(s => s.Hierarchy == 0).SpPercentage));
                Database.ExecuteNonQuery(string.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage, ServicePotentialPercentage) VALUES('{0}',1,'{1}',{2},{3})", Guid.NewGuid(), p.Oid, p.DegStates.FirstOrDefault(s => s.Hierarchy == 1).RulPercentage, p.DegStates.FirstOrDefault(s => s.Hierarchy == 1).SpPercentage));
                Database.ExecuteNonQuery(string.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage, ServicePotentialPercentage) VALUES('{0}',2,'{1}',{2},{3})", Guid.NewGuid(), p.Oid, p.DegStates.FirstOrDefault(s => s.Hierarchy == 2).RulPercentage, p.DegStates.FirstOrDefault(s => s.Hierarchy == 2).SpPercentage));
                Database.ExecuteNonQuery(string.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage, ServicePotentialPercentage) VALUES('{0}',3,'{1}',{2},{3})", Guid.NewGuid(), p.Oid, p.DegStates.FirstOrDefault(s => s.Hierarchy == 3).RulPercentage, p.DegStates.FirstOrDefault(s => s.Hierarchy == 3).SpPercentage));
                Database.ExecuteNonQuery(string.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage, ServicePotentialPercentage) VALUES('{0}',4,'{1}',{2},{3})", Guid.NewGuid(), p.Oid, p.DegStates.FirstOrDefault(s => s.Hierarchy == 4).RulPercentage, p.DegStates.FirstOrDefault(s => s.Hierarchy == 4).SpPercentage));
                Database.ExecuteNonQuery(string.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage, ServicePotentialPercentage) VALUES('{0}',5,'{1}',{2},{3})", Guid.NewGuid(), p.Oid, p.DegStates.FirstOrDefault(s => s.Hierarchy == 5).RulPercentage, p.DegStates.FirstOrDefault(s => s.Hierarchy == 5).SpPercentage));
                Database.ExecuteNonQuery(string.Format("INSERT INTO ProfileCondition(Oid,Hierarchy,Parent,RULPercentage, ServicePotentialPercentage) VALUES('{0}',6,'{1}',{2},{3})", Guid.NewGuid(), p.Oid, p.DegStates.FirstOrDefault(s => s.Hierarchy == 6).RulPercentage, p.DegStates.FirstOrDefault(s => s.Hierarchy == 6).SpPercentage));
            }

            // Stamping version 260 last means an exception in any insert leaves the version
            // unchanged.
            Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { VERSION_ID.ToString() });
        }

        public override void Down()
        {
            //Do nothing
        }
    }
}
