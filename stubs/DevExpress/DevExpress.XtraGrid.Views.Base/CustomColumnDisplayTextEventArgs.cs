// Stand-in for DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs: a cell's value and the text shown for it.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
}
