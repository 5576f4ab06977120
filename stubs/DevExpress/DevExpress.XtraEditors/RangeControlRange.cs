// Stand-in for DevExpress.XtraEditors.RangeControlRange: the selected range of a range control.

namespace DevExpress.XtraEditors
{
    public class RangeControlRange
    {
        public RangeControlRange()
        {
        }

        public RangeControlRange(object minimum, object maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public object Minimum { get; set; }
        public object Maximum { get; set; }
    }
}
