/*
 * Applies fixed-dialog styling to any form: centred on screen, with no control box, icon or
 * taskbar entry, and not topmost.
 */
using System.Windows.Forms;

namespace Lorleno.Common.Component.ProgressForm
{
  public class ProgressFormFormater : IXtraDialogFormFormater
  {
    public void FormatForm(Form form)
    {
      form.FormBorderStyle = FormBorderStyle.FixedDialog;
      form.StartPosition = FormStartPosition.CenterScreen;
      form.ControlBox = false;
      form.ShowInTaskbar = false;
      form.TopMost = false;
      form.ShowIcon = false;
    }
  }
}
