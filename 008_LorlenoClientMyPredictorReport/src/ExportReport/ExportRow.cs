using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
    /// <summary>
    /// One row of an export: its values in column order.
    /// </summary>
    public class ExportRow
    {
        public ExportRow(IList<object> cells)
        {
            Cells = cells;
        }

        public IList<object> Cells { get; private set; }
    }
}
