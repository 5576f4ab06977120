// Stand-in for DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler: handles an edited cell of a grid view.

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
