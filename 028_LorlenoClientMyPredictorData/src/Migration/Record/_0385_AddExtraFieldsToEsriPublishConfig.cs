/*
 * Migration 385 adds a nullable integer ExtraFields column to EsriPublishConfig, sets it to 0 on
 * every existing row, then records version 385; any failure is logged and rethrown, so the version
 * is left unchanged.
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
    public class _0385_AddExtraFieldsToEsriPublishConfig : Migrator.Framework.Migration
    {
        #region Fields and Constants
        public const int VersionID = 385;
        #endregion

        #region Migration Methods

        public override void Up()
        {
            //Check if DB is up-to-date
            if (VersionHelper.IsVersionUpToDate(VersionID, Database)) return;

            try
            {
                //Add Extra Fields field to EsriPublishConfig
                Database.ExecuteNonQuery("ALTER TABLE [EsriPublishConfig] ADD [ExtraFields] int NULL;");
                // The 0 is formatted into the text, giving SET [ExtraFields] = 0 with no WHERE
                // clause; without this step existing rows would hold NULL.
                Database.ExecuteNonQuery(string.Format("UPDATE [EsriPublishConfig] SET [ExtraFields] = {0};", 0));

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
