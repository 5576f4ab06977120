// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs: two values of a column to order, and the order the handler gives them.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2)
        {
            Column = column;
            Value1 = value1;
            Value2 = value2;
        }

        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
}
