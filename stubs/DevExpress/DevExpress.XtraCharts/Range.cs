// Stand-in for DevExpress.XtraCharts.Range: a range of axis values, set explicitly or left automatic.

namespace DevExpress.XtraCharts
{
    public abstract class Range
    {
        public bool Auto { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }

        public void SetMinMaxValues(object min, object max)
        {
            MinValue = min;
            MaxValue = max;
            Auto = false;
        }
    }
}
