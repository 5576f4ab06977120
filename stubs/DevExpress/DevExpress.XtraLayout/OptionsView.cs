// Stand-in for DevExpress.XtraLayout.OptionsView: how a layout control draws.

namespace DevExpress.XtraLayout
{
    public class OptionsView
    {
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool EnableTransparentBackColor { get; set; }
    }
}
