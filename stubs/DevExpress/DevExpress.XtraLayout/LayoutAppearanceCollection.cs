// Stand-in for DevExpress.XtraLayout.LayoutAppearanceCollection: the looks of a layout control's cells and group captions.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }
}
