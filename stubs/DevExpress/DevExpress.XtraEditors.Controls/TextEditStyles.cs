// Stand-in for DevExpress.XtraEditors.Controls.TextEditStyles: whether the text box of an editor can be typed in.

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }
}
