using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
    /// <summary>
    /// The rows of an export; disposing them lets the (large) values go once they are written.
    /// </summary>
    public class ExportRows : IDisposable
    {
        public ExportRows(int capacity)
        {
            Rows = new List<ExportRow>(capacity);
        }

        public List<ExportRow> Rows { get; private set; }

        public int Count
        {
            get { return Rows.Count; }
        }

        public void Add(IList<object> cells)
        {
            Rows.Add(new ExportRow(cells));
        }

        public void Dispose()
        {
            Rows.Clear();
        }
    }
}
