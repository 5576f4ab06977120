// Stand-in for DevExpress.XtraPrintingLinks.PrintableComponentLink: builds a document of a control into a printing system.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystem PrintingSystem { get; }
        public object Component { get; set; }
        public bool Landscape { get; set; }

        public void CreateDocument()
        {
            var control = Component as Control ?? throw new InvalidOperationException("The component cannot be printed.");
            // The stub takes one image snapshot of the control, where DevExpress builds pages from
            // the component's printable content.
            PrintingSystem.Page = ExportWriter.Snapshot(control);
            PrintingSystem.Landscape = Landscape;
        }
    }
}
