// Stand-in for DevExpress.XtraBars.LinkPersistInfo: a designer entry placing an item on a bar.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefine = userDefine;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }
        public BarLinkUserDefines UserDefine { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
        public bool BeginGroup { get; set; }
    }
}
