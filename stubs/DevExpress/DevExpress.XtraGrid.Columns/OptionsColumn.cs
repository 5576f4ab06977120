// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn: what a grid column allows.

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool FixedWidth { get; set; }
    }
}
