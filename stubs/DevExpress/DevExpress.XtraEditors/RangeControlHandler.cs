// Stand-in for DevExpress.XtraEditors.RangeControlHandler: the mouse handling of a range control; Delta
// is the distance from the pressed thumb to the point where the mouse went down.
namespace DevExpress.XtraEditors
{
    public class RangeControlHandler
    {
        internal int Delta { get; set; }
    }
}
