using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Lorleno.Common.Component.UIControls
{
    /// <summary>
    /// A borderless, read-only memo for text the user reads but does not edit.
    /// </summary>
    public class StaticMemoEdit : MemoEdit
    {
        public StaticMemoEdit()
        {
            Properties.ReadOnly = true;
            Properties.BorderStyle = BorderStyles.NoBorder;
            TabStop = false;
        }
    }
}
