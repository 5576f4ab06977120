/*
 * Migration 410 adds a SurplusRollover bit column to Simulation and records version 410, logging
 * and rethrowing any failure.
 */
using System;
using Migrator.Framework;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0410_AddRolloverSurplustoSimulation : Migrator.Framework.Migration
    {
        #region Fields and Constants
        internal const int VersionID = 410;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            // NOT NULL with DEFAULT 0 lets the column be added to a table that already has rows,
            // and each of those rows gets 0.
            try
            {
                //Add Rollover Surplus Field to Simulation
                Database.ExecuteNonQuery("ALTER TABLE [Simulation] ADD COLUMN  [SurplusRollover] BIT NOT NULL DEFAULT 0;");
               
                //Update version
                Database.Update("Version", new[] { "CurrentVersion" }, new[] { VersionID.ToString(CultureInfo.InvariantCulture) });

            }
            catch (Exception ex)
            {
                Lorleno.Common.GlobalLogger.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Down leaves the column in place.
        /// </summary>
        public override void Down()
        {
            
        }
        #endregion
    }
}
