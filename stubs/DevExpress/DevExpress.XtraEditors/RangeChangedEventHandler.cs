// Stand-in for DevExpress.XtraEditors.RangeChangedEventHandler: a handler of a range change.
namespace DevExpress.XtraEditors
{
    public delegate void RangeChangedEventHandler(object sender, RangeControlRangeEventArgs range);
}
