// Stand-in for DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler: the handler of GridView.CustomDrawRowIndicator.
namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}
