// Stand-in for DevExpress.XtraPrinting.PrintingSystem: the document a printable link is built into; it exports that document.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        internal Image Page { get; set; }
        internal bool Landscape { get; set; }

        public void ExportToPdf(string path)
        {
            if (Page == null) throw new InvalidOperationException("No document has been created.");
            ExportWriter.WriteImagePdf(path, Page, Landscape);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Page?.Dispose();
            base.Dispose(disposing);
        }
    }
}
