// Stand-in for DevExpress.XtraCharts.ResolveOverlappingOptions: how overlapping axis labels are moved apart.

namespace DevExpress.XtraCharts
{
    public class ResolveOverlappingOptions
    {
        public bool AllowHide { get; set; } = true;
        public bool AllowRotate { get; set; } = true;
        public bool AllowStagger { get; set; } = true;
        public int MinIndent { get; set; } = 5;
    }
}
