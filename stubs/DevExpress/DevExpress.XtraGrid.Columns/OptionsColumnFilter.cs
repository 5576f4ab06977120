// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumnFilter: whether a column can be filtered.

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }
}
