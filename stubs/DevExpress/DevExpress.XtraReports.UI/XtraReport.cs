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
    }
}
