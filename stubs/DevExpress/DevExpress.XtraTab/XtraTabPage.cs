// Stand-in for DevExpress.XtraTab.XtraTabPage: a TabPage with a header appearance.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
        public bool PageVisible { get; set; } = true;

        public System.Drawing.Image Image { get; set; }
    }
}
