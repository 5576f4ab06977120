// Stand-in for DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler: handles a grid view's focus moving to another row.

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}
