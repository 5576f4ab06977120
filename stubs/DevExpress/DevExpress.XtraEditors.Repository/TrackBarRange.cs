// Stand-in for DevExpress.XtraEditors.Repository.TrackBarRange: the two thumb values of a range track bar.

namespace DevExpress.XtraEditors.Repository
{
    public struct TrackBarRange
    {
        public TrackBarRange(int minimum, int maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }
}
