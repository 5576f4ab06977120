// Stand-in for DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs: a row indicator cell about to be painted; a handler that paints it sets Handled.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorObjectInfoArgs info, ObjectPainter painter)
        {
            RowHandle = rowHandle;
            Info = info;
            Painter = painter;
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public ObjectPainter Painter { get; }
        public Graphics Graphics { get { return Info.Graphics; } }
        public Rectangle Bounds { get { return Info.Bounds; } }
        public bool Handled { get; set; }
    }
}
