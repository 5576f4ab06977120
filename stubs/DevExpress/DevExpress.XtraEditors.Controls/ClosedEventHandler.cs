// Stand-in for DevExpress.XtraEditors.Controls.ClosedEventHandler: handles a closed drop-down.

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
