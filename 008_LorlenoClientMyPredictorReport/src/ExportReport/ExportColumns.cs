using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
    /// <summary>
    /// The columns of an export, in row value order; each column's Id is its index in a row.
    /// </summary>
    public class ExportColumns : List<ExportColumn>
    {
        public ExportColumn Add(string name, Type type, bool isStatic = false)
        {
            var column = new ExportColumn(Count, name, type, isStatic);
            Add(column);
            return column;
        }
    }
}
