/*
 * Hosts a report control in a stand-alone dialog that opens maximized and offers only a close
 * button. The helper enrolls itself in a shared ReportHelperRegister when created. Clicking close,
 * or calling CloseAndDispose directly, forces the form shut, disposes it and removes the helper
 * from the register.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorleno.Common.Component.DialogHelper;
using DevExpress.XtraReports.UI;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class ReportHelperPlus : BaseDialogHelper<Control>, IReportHelper
    {
        private readonly ReportHelperRegister _register;

        public ReportHelperPlus(string reportName, Control report, ReportHelperRegister register)
        {
            _control = report;

            var btnClose = new CloseButtonCommand();
            btnClose.OnButtonClicked += btnClose_OnButtonClicked;
            _form = new XtraDialogForm(reportName, new ReportFormFormater(), null, btnClose);
            _form.WindowState = FormWindowState.Maximized;

            setup();

            _register = register;
            _register.Register(this);
        }

        public void SetSize(Size size)
        {
            // Leaves the maximized state first, because a size set while a window is maximized
            // does not show until it is restored.
            _form.WindowState = FormWindowState.Normal;
            _form.Size = size;
        }

        #region handling events
        protected bool btnClose_OnButtonClicked()
        {
            CloseAndDispose();
            return true;
        } 
        #endregion


        public void CloseAndDispose()
        {
            _form.ForceToClose();
            _form.Dispose();
            // Unregistering comes last, after the form is closed and disposed.
            _register.UnRegister(this);
        }

        public void ShowReport()
        {
            ShowStandAlone();
        }
    }
}
