// Stand-in for the appearances of a DevExpress.XtraLayout.LayoutControl (disabled captions and items).
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutAppearanceCollection
    {
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
    }
}
