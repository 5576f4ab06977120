// Stand-in for DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler: the handler of a view's custom-draw events.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);
}
