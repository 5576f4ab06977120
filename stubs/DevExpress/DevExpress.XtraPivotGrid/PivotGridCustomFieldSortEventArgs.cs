// Stand-in for DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs: two data source rows whose values of Field the handler orders (Result, Handled).
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomFieldSortEventArgs : EventArgs
    {
        private readonly IList _rows;

        public PivotGridCustomFieldSortEventArgs(PivotGridField field, IList rows, int row1, int row2)
        {
            Field = field;
            _rows = rows;
            ListSourceRowIndex1 = row1;
            ListSourceRowIndex2 = row2;
        }

        public PivotGridField Field { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }

        /// <summary>The value of a property of a data source row.</summary>
        public object GetListSourceColumnValue(int rowIndex, string fieldName)
        {
            var row = _rows[rowIndex];
            return TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }
    }
}
