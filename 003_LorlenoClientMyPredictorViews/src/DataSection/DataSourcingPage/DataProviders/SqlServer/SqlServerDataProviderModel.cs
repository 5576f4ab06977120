/*
 * Holds a bindable list of table-name records, refilled from a string array, and a DataSet that
 * starts null.
 */
using System.ComponentModel;
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.SqlServer
{
    public class SqlServerDataProviderModel
    {
        private readonly BindingList<TableRecord> _tableRecords;

        public SqlServerDataProviderModel()
        {
            DataSet = null;
            _tableRecords = new BindingList<TableRecord>();
        }

        public BindingList<TableRecord> TableRecords
        {
            get { return _tableRecords; }
        }

        public DataSet DataSet { get; set; }

        public void FillTableRecord(string[] tableNames)
        {
            // Clears first so each call replaces the list; duplicate names are kept and a null
            // array throws.
            _tableRecords.Clear();
            foreach (var list in tableNames)
                _tableRecords.Add(new TableRecord {TableName = list});
        }

        /// <summary>
        /// Empties the list without touching DataSet.
        /// </summary>
        public void ClearTableRecord()
        {
            _tableRecords.Clear();
        }
    }

    public class TableRecord
    {
        public string TableName { get; set; }
    }
}
