using DevExpress.XtraEditors;

namespace Lorleno.Common.Component.UIControls
{
    /// <summary>
    /// A read-only text edit for a value the user reads but does not edit.
    /// </summary>
    public class StaticTextEdit : TextEdit
    {
        public StaticTextEdit()
        {
            Properties.ReadOnly = true;
        }
    }
}
