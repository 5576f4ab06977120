/*
 * Migration 420 adds nullable integer CoFMin and CoFMax columns to the RiskSettings table from
 * migration 390. It sets every existing row, including those seeded by migration 400, to the range
 * 1 to 5. The version is written last, and failures are logged and rethrown.
 */
using System;
using System.Globalization;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    /// <summary>
    /// <para>v4.4 Updates</para>
    /// </summary>
    [Migration(VersionID)]
    public class _0420_AddCoFFieldstoRiskSettings : Migrator.Framework.Migration
    {
        #region Fields and Constants
        public const int VersionID = 420;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                //Add CoF fields to RiskSettings
                Database.ExecuteNonQuery("ALTER TABLE [RIskSettings] ADD [CoFMin] int;");
                Database.ExecuteNonQuery("ALTER TABLE [RIskSettings] ADD [CoFMax] int;");
                // There is no WHERE clause, so every row receives CoFMin 1 and CoFMax 5; rows
                // added later get NULL unless the application sets them.
                Database.ExecuteNonQuery(string.Format("UPDATE [RiskSettings] SET [CoFMin] = {0}, [CoFMax] = {1}", 1, 5));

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
