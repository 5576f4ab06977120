// Stand-in for DevExpress.XtraBars.BarCanDockStyle: the sides a bar may dock to.
using System;

namespace DevExpress.XtraBars
{
    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Floating = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Bottom = 16,
        Standalone = 32,
        All = 63
    }
}
