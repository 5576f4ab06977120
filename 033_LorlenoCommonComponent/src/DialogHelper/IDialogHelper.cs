/*
 * Shows a dialog under a WinForms parent form; Show and ShowWithoutDispose return an
 * IButtonCommand, while ShowStandAlone returns nothing.
 */
using System.Windows.Forms;

namespace Lorleno.Common.Component.DialogHelper
{
    public interface IDialogHelper
    {
        void SetParentForm(Form parentForm);
        void ShowStandAlone();
        IButtonCommand Show();
        IButtonCommand ShowWithoutDispose();
    }
}
