/*
 * Holds the table list and DataSet behind the Access provider control; the DataSet starts null and
 * FillTableRecord replaces the table list wholesale.
 */
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Access
{
    public class AccessDataProviderModel
    {
        private readonly List<TableRecord> _tableRecords;

        public AccessDataProviderModel()
        {
            DataSet = null;
            _tableRecords = new List<TableRecord>();
        }

        public IEnumerable<TableRecord> TableRecords
        {
            get
            {
                return _tableRecords;
            }
        }

        public DataSet DataSet { get; set; }

        /// <summary>
        /// Clears before adding, so calling it with {"A","B"} and then {"C"} leaves only C; an
        /// empty array leaves no records.
        /// </summary>
        public void FillTableRecord(string[] tableNames)
        {
            _tableRecords.Clear();

            foreach (var tableName in tableNames)
            {
                _tableRecords.Add(new TableRecord()
                                      {
                                          TableName = tableName
                                      });
            }
        }
    }

    public class TableRecord
    {
        public string TableName { get; set; }
    }
}
