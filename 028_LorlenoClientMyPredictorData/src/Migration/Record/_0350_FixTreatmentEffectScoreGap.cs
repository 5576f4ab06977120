/*
 * Only moves the recorded schema version: Up writes 350 and makes no other change, and Down writes
 * 345 back. Unlike the other migrations here, its Down resets the Version table.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;
using System.Globalization;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0350_FixTreatmentEffectScoreGap : Migrator.Framework.Migration
    {
        public const int VERSION_ID = 350;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { VERSION_ID.ToString(CultureInfo.InvariantCulture) });
        }

        public override void Down()
        {
            // Down writes the fixed number 345 instead of a value read from the database.
            Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { 345.ToString(CultureInfo.InvariantCulture) });
        }
    }
}
