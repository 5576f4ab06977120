/*
 * Adds two nullable Portfolio columns in one ALTER statement, PortfolioOwner of up to 200
 * characters and RawCustomField as ntext, and then records version 280.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0280_AddPortfolioOwnerAndCustomfieldColumns : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 280;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            // RawCustomField is the column that version 290 fills for every portfolio, so it must
            // exist before that migration runs.
            Database.ExecuteNonQuery("ALTER TABLE [Portfolio] ADD [PortfolioOwner] NVARCHAR(200) NULL, [RawCustomField] NTEXT NULL;");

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
