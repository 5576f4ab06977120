/*
 * Holds the data set for an Excel import and the list of sheet names offered for it, with each
 * name wrapped in a SheetRecord.
 */
using System.Collections.Generic;
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Excel
{
    public class ExcelDataProviderModel
    {
        private readonly List<SheetRecord> _sheetRecords;

        public ExcelDataProviderModel()
        {
            DataSet = null;
            _sheetRecords = new List<SheetRecord>();
        }

        public IEnumerable<SheetRecord> SheetRecords => _sheetRecords;

        public DataSet DataSet { get; set; }


        public void FillSheetRecord(string[] sheetNames)
        {
            // Clearing first makes each call replace the list. An empty array leaves it empty, and
            // duplicate names are kept as separate records.
            _sheetRecords.Clear();
            foreach (var sn in sheetNames)
            {
                _sheetRecords.Add(new SheetRecord {SheetName = sn});
            }
        }
    }

    public class SheetRecord
    {
        public string SheetName { get; set; }
    }
}
