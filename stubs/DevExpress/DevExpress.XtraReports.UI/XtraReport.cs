// Stand-in for DevExpress.XtraReports.UI.XtraReport: a printable report made of bands; the stand-in holds its bands and page settings.
using System.ComponentModel;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        public BandCollection Bands { get; } = new BandCollection();
        public bool Landscape { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public string Version { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The data the report shows.</summary>
        public object DataSource { get; set; }

        /// <summary>Lays the report's data out in its bands (a report fills its bands here).</summary>
        public virtual void CreateDocument(bool buildPagesInBackground)
        {
        }

        /// <summary>Opens the preview window with the text of the bands' elements.</summary>
        public void ShowPreview()
        {
            new ReportPrintTool(this).ShowPreview();
        }
    }
}
