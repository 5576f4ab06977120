/*
 * Pairs a DevExpress SimpleButton with a bool-returning Execute, a click event, and a setter for
 * its parent XtraDialogForm.
 */
using DevExpress.XtraEditors;

namespace Lorleno.Common.Component.DialogHelper
{
    public interface IButtonCommand
    {
        SimpleButton Button { get; }
        bool Execute();

        event ButtonCommandEventHandler OnButtonClicked;

        void SetParentForm(XtraDialogForm form);
    }
}
