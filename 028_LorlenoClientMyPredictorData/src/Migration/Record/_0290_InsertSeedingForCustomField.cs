/*
 * Builds one custom field named EsriStoryMapUrl and serializes it with CustomFieldParser. It then
 * writes that raw text into RawCustomField on every Portfolio row and records version 290.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using Migrator.Framework;
using Lorleno.Client.BusinessEntity.Predictor.Core;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0290_InsertSeedingForCustomField : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 290;

        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;

            CustomField cf = new CustomField("EsriStoryMapUrl");
            cf.Label = "Visualize Scenario in Esri";
            // ToRaw takes a list of ICustomField, so the single field is wrapped in a one-item
            // list.
            var customFields = new List<Lorleno.Client.BusinessEntity.Interfaces.Core.ICustomField>() { cf };
            string raw = CustomFieldParser.ToRaw(customFields);

            // The UPDATE has no WHERE clause, so every portfolio's existing RawCustomField value
            // is replaced. A null result is stored as empty text, and single quotes are doubled to
            // keep the value one literal.
            Database.ExecuteNonQuery(string.Format("UPDATE [PORTFOLIO] SET [RawCustomField] = '{0}';", (raw ?? string.Empty).Replace("'", "''")));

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
