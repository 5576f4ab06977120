// Stand-in for DevExpress.XtraCharts.AxisLabelItem: one label of an axis: its value and text.

namespace DevExpress.XtraCharts
{
    public class AxisLabelItem
    {
        public AxisLabelItem(AxisBase axis, object axisValue, string text)
        {
            Axis = axis;
            AxisValue = axisValue;
            Text = text;
        }

        public AxisBase Axis { get; }
        public object AxisValue { get; }
        public string Text { get; set; }
    }
}
