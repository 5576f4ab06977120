/*
 * Back-fills Data.RecordCount for stored data sets and then records version 305. A query picks
 * Data rows that belong to a template component with a parent template, carry
 * GZippedDataSourceBytes, and have a null or zero count. Each row's bytes are turned into a
 * DataSet by a converter chosen from its DataSourceVersionId. The row count of the first table is
 * then written back through UpdateRecordCountValue. Any exception is logged and rethrown, and the
 * version is written only after every row has been processed.
 */
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Migrator.Framework;
using System.Data;
using System;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    [Migration(VERSION_ID)]
    public class _0305_InsertRecordCountValue : Migrator.Framework.Migration
    {
        /// <summary>
        /// The ID associated to this version of the database
        /// </summary>
        internal const int VERSION_ID = 305;
        public override void Up()
        {
            if (VersionHelper.IsVersionUpToDate(VERSION_ID, Database)) return;
            
            try
            {
                using (IDataReader reader = Database.ExecuteQuery(
                    "SELECT DATA.OID, DataSourceVersionId, GZippedDataSourceBytes " + 
                    "FROM DATA JOIN TEMPLATECOMPONENT ON DATA.OID = TEMPLATECOMPONENT.OID WHERE PARENTTEMPLATE IS NOT NULL and GZippedDataSourceBytes IS NOT NULL and (RecordCount is NULL OR RecordCount = 0);"))
                {
                    while (reader.Read())
                    {
                        // The three columns are read by position: Oid, the source version id and
                        // the byte blob.
                        if (reader.FieldCount >= 3 && reader[0] != null && reader[1] != null && reader[2] != null)
                        {
                            var oid = reader[0].ToString();
                            var dataSourceVersionId = (int)reader[1];
                            var dataBytes = reader[2] as byte[];

                            if (dataBytes != null)
                            {
                                // A converter is created for each row, from that row's own
                                // DataSourceVersionId.
                                var bytesToDataSetConverter = new DataSourceHelperFactory().Create(dataSourceVersionId);

                                var dataSet = bytesToDataSetConverter.GetDataSet(dataBytes);
                                if (dataSet != null && dataSet.Tables.Count >= 1)
                                {
                                    // Only the first table counts. A data set with 120 rows in
                                    // table 0 stores 120, while an empty table writes nothing and
                                    // leaves the row at NULL or 0.
                                    var recordCount = dataSet.Tables[0].Rows.Count;
                                    if (recordCount > 0)
                                    {
                                        UpdateRecordCountValue(oid, recordCount);
                                    }
                                }
                            }
                        }
                    }

                }

                Database.Update("Version",
                new[] { "CurrentVersion" },
                new[] { VERSION_ID.ToString() });
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
                throw;
            }
        }

        /// <summary>
        /// Builds the UPDATE as text, with the Oid quoted as a string literal and the count
        /// unquoted as an integer; for example it sets RecordCount = 120 for the matching Oid.
        /// </summary>
        private void UpdateRecordCountValue(string dataOid, int recordCount)
        {
            Database.ExecuteNonQuery(string.Format("UPDATE Data SET RecordCount = {1} WHERE Oid = '{0}';", dataOid, recordCount));
        }


        public override void Down()
        {
            //Do nothing
        }
    }
}
