// Stand-in for DevExpress.XtraPivotGrid.PivotGridOptionsView: what a pivot table shows.

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsView
    {
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
    }
}
