// Stand-in for DevExpress.XtraCharts.Range: a range of axis values, set explicitly or left automatic.

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Serializable setters and SetMinMaxValues turn Auto off; plain MinValue/MaxValue setters
    /// don't.
    /// </summary>
    public abstract class Range
    {
        public bool Auto { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool AutoSideMargins { get; set; } = true;
        public double SideMarginsValue { get; set; }

        public string MinValueSerializable
        {
            get => MinValue?.ToString();
            set { MinValue = value; Auto = false; }
        }

        public string MaxValueSerializable
        {
            get => MaxValue?.ToString();
            set { MaxValue = value; Auto = false; }
        }

        public void SetMinMaxValues(object min, object max)
        {
            MinValue = min;
            MaxValue = max;
            Auto = false;
        }
    }
}
