// Stand-in for DevExpress.XtraEditors.Repository.TrackBarLabel: a text shown under a track bar at a value.
namespace DevExpress.XtraEditors.Repository
{
    public class TrackBarLabel
    {
        public string Label { get; set; }
        public int Value { get; set; }
    }
}
