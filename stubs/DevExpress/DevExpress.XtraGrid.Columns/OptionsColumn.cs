// Stand-in for DevExpress.XtraGrid.Columns.OptionsColumn: what a grid column allows.

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Setters here only store the value, while DevExpress's also raise a change notification.
    /// </summary>
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public DevExpress.Utils.DefaultBoolean Printable { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; } = true;
    }
}
