// Stand-in for DevExpress.XtraEditors.Controls.ButtonPredefines: the kind of a button on an editor.

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ellipsis,
        Combo,
        DropDown,
        SpinUp,
        SpinDown,
        Plus,
        Minus,
        Delete,
        OK,
        Clear,
        Search
    }
}
