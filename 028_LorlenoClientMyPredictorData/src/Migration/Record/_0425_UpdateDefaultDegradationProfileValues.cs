/*
 * Migration 425 resets RULPercentage and ServicePotentialPercentage on the live conditions
 * (GCRecord NULL) of the generic default degradation profile, choosing the value from each
 * condition's Hierarchy. Hierarchies 0 to 6 map to values falling from 1.0 to 0.0 in steps of
 * about one sixth. Conditions with any other Hierarchy are left as they are. The version is
 * written after the reader is closed, and any exception is logged and rethrown.
 */
using System;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0425_UpdateDefaultDegradationProfileValues : Migrator.Framework.Migration
    {
        #region Fields and Constants
        public const int VersionID = 425;
        private readonly string DefaultDegradationProfile = BusinessEntity.Interfaces.Constants.GenericDefaultDegradation.Name;
        /// <summary>
        /// Converted to text so it can be placed in the query's WHERE clause as a quoted value.
        /// </summary>
        private readonly string DefaultDegradationProfileId = BusinessEntity.Interfaces.Constants.GenericDefaultDegradation.Oid.ToString();
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                // A condition with Hierarchy 2 gets 0.67 in both columns, and one with Hierarchy 6
                // gets 0.0.
                Dictionary<int, double> hierarchyToValueMapping 
                    = new Dictionary<int, double>{ {0, 1.0}, {1, 0.83}, {2, 0.67}, {3, 0.5}, {4, 0.33}, {5, 0.17}, {6, 0.0} };

                IDataReader conditions = Database.ExecuteQuery(string.Format("SELECT Oid, Hierarchy from ProfileCondition Where Parent = '{0}' AND GCRecord is null order by Hierarchy;", DefaultDegradationProfileId));
                while (conditions.Read())
                {
                    string conditionId = conditions.GetValue(0).ToString();
                    int conditionHierarchy = Convert.ToInt32(conditions.GetValue(1));
                    double value = 0.0;
                    if (hierarchyToValueMapping.TryGetValue(conditionHierarchy, out value))
                    {
                        // InvariantCulture keeps a dot as the decimal separator, so 0.83 is
                        // written as 0.83 even where the current culture would use a comma and
                        // break the SQL.
                        Database.ExecuteNonQuery(string.Format(CultureInfo.InvariantCulture, @"UPDATE [ProfileCondition] 
                                                                    SET [RULPercentage] = {0}, [ServicePotentialPercentage] = {1}
                                                                    WHERE Oid ='{2}'", value, value, conditionId));
                    }
                }
                
                conditions.Close();
                
                //Update version
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });
            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                throw;
            }
        }

        public override void Down()
        {

        }
        #endregion
    }
}
