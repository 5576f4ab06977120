// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.GridBand: a captioned band over some columns of a banded grid view.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>();
    }
}
