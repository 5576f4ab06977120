// Stand-in for DevExpress.XtraCharts.SecondaryAxisY: another Y axis of a diagram, with a name.

namespace DevExpress.XtraCharts
{
    public class SecondaryAxisY : AxisY
    {
        public SecondaryAxisY()
        {
        }

        public SecondaryAxisY(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public int AxisID { get; set; }
    }
}
