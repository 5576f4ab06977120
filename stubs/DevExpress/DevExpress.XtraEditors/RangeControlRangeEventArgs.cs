// Stand-in for DevExpress.XtraEditors.RangeControlRangeEventArgs: the range a range change reports.
using System;

namespace DevExpress.XtraEditors
{
    public class RangeControlRangeEventArgs : EventArgs
    {
        public RangeControlRange Range { get; set; }
    }
}
