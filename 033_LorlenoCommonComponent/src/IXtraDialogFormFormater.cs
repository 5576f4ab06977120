/*
 * Lets callers style an XtraDialogForm; it runs during the form's constructor.
 */
using System.Windows.Forms;

namespace Lorleno.Common.Component
{
    public interface IXtraDialogFormFormater
    {
        void FormatForm(Form form);
    }
}
