// Stand-in for DevExpress.XtraEditors.NormalizedRangeInfo: the normalized range a client validates.
namespace DevExpress.XtraEditors
{
    public class NormalizedRangeInfo
    {
        public NormalizedRangeInfo(NormalizedRange range)
        {
            Range = range;
        }

        public NormalizedRange Range { get; private set; }
    }
}
