// Stand-in for DevExpress.XtraCharts.AxisBase: an axis of a diagram: its labels, grid lines, range and scale.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// ChartControl here draws without these axis settings; DevExpress draws axis labels, grid
    /// lines, titles and ranges from them.
    /// </summary>
    public abstract class AxisBase : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public AxisLabel Label { get; } = new AxisLabel();
        public GridLines GridLines { get; } = new GridLines();
        public int MinorCount { get; set; } = 1;
        public bool Logarithmic { get; set; }
        public double LogarithmicBase { get; set; } = 10;
        public WholeAxisRange WholeRange { get; } = new WholeAxisRange();
        public VisualAxisRange VisualRange { get; } = new VisualAxisRange();
        public AxisTitle Title { get; } = new AxisTitle();
        public CustomAxisLabelCollection CustomLabels { get; } = new CustomAxisLabelCollection();
        public DefaultBoolean Visibility { get; set; }
        public bool Reverse { get; set; }
        public AxisAlignment Alignment { get; set; }
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public AxisTickmarks Tickmarks { get; } = new AxisTickmarks();
        public string VisibleInPanesSerializable { get; set; }
    }
}
