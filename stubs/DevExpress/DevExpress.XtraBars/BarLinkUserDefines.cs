// Stand-in for DevExpress.XtraBars.BarLinkUserDefines: which settings a bar link sets itself instead of taking its item's.
using System;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarLinkUserDefines
    {
        None = 0,
        PaintStyle = 1
    }
}
