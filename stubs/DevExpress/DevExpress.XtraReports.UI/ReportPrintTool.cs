// Stand-in for DevExpress.XtraReports.UI.ReportPrintTool: shows a report in a preview window; the stand-in's preview lists the text of the report's bands.
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
            PreviewForm = new Form { Width = 700, Height = 600, StartPosition = FormStartPosition.CenterParent };
            var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            // Only each band's direct elements are listed, not elements nested inside them, where
            // DevExpress renders the whole report.
            text.Lines = report.Bands.SelectMany(b => b.Controls.Cast<XRControl>()).Select(c => c.Text).ToArray();
            PreviewForm.Controls.Add(text);
        }

        public XtraReport Report { get; }
        public Form PreviewForm { get; }

        public void ShowPreview()
        {
            PreviewForm.Show();
        }

        public void ClosePreview()
        {
            PreviewForm.Close();
        }

        public void Dispose()
        {
            PreviewForm.Dispose();
        }
    }
}
