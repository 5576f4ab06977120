/*
 * Shows an XtraReport in a print-tool preview window titled with the report name, and registers
 * itself when created. When the preview is closing, or CloseAndDispose is called, it detaches its
 * closing handler, closes the preview, disposes the print tool and the report, and leaves the
 * register.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.Components;
using DevExpress.XtraReports.UI;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class XtraReportHelperPlus : IReportHelper
    {
        private readonly XtraReport _report;
        private readonly ReportPrintTool _printTool;
        private readonly ReportHelperRegister _register;

        public XtraReportHelperPlus(string reportName, XtraReport report, ReportHelperRegister register)
        {
            _report = report;
            _printTool = new ReportPrintTool(_report);
            _printTool.PreviewForm.Text = reportName;
            _printTool.PreviewForm.Closing += PreviewForm_Closing;
            _register = register;
            _register.Register(this);
        }

        private void PreviewForm_Closing(object sender, CancelEventArgs e)
        {
            CloseAndDispose();
        }

        public void CloseAndDispose()
        {
            // Detaching first stops ClosePreview from raising Closing again and re-entering this
            // method.
            _printTool.PreviewForm.Closing -= PreviewForm_Closing;
            _printTool.ClosePreview();
            _printTool.Dispose();
            _report.Dispose();
            _register.UnRegister(this);
        }

        public void ShowReport()
        {
            _printTool.ShowPreview();
        }
    }
}
