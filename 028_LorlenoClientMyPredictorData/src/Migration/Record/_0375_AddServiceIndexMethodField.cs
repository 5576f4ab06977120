/*
 * Migration 375 adds a nullable integer SiMethod column to OciComponent and fills every existing
 * row with the integer value of ServiceIndexMethod.Vci, then records version 375; failures are
 * logged and rethrown before the version is written.
 */
using Migrator.Framework;
using System;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0375_AddServiceIndexMethodField : Migrator.Framework.Migration
    {
        #region Fields and Constants
        internal const int VersionID = 375;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                //Add Service Index Method field to OciComponent
                Database.ExecuteNonQuery("ALTER TABLE [OciComponent] ADD [SiMethod] int NULL;");
                // Must run after the ALTER so the column exists; the column has no default, so
                // rows inserted later hold NULL unless the application sets it.
                Database.ExecuteNonQuery(string.Format("UPDATE [OciComponent] SET [SiMethod] = {0};", (int)BusinessEntity.Interfaces.Constants.ServiceIndexMethod.Vci));
                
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
        /// Down is empty, so the column stays after a rollback.
        /// </summary>
        public override void Down()
        {
            
        }
        #endregion
    }
}
