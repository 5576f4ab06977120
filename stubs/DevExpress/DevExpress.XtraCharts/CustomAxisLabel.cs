// Stand-in for DevExpress.XtraCharts.CustomAxisLabel: a label put on an axis at a given value.

namespace DevExpress.XtraCharts
{
    public class CustomAxisLabel
    {
        public CustomAxisLabel()
        {
        }

        public CustomAxisLabel(string name)
        {
            Name = name;
        }

        public CustomAxisLabel(string name, object axisValue)
        {
            Name = name;
            AxisValue = axisValue;
        }

        public string Name { get; set; }
        public object AxisValue { get; set; }

        public string AxisValueSerializable
        {
            get => AxisValue?.ToString();
            set => AxisValue = value;
        }
    }
}
