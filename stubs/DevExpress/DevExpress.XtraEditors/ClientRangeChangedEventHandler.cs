// Stand-in for DevExpress.XtraEditors.ClientRangeChangedEventHandler: a handler of a range change
// that a range control client reports.
namespace DevExpress.XtraEditors
{
    public delegate void ClientRangeChangedEventHandler(object sender, RangeControlRangeEventArgs e);
}
