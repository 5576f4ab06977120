// Stand-in for DevExpress.XtraEditors.NormalizedRange: a range as fractions (0..1) of the range control.
namespace DevExpress.XtraEditors
{
    public class NormalizedRange
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }
}
