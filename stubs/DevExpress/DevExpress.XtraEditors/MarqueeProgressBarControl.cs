// Stand-in for DevExpress.XtraEditors.MarqueeProgressBarControl: a progress bar that only shows that
// work goes on.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
        }
    }
}
