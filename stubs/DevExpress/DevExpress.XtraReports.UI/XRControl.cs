// Stand-in for DevExpress.XtraReports.UI.XRControl: an element of a report page: its place, text and look, and the elements it holds.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection();
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Font Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool CanGrow { get; set; } = true;
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public XRControlCollection Controls { get; }
    }
}
