// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.GridBandCollection: the bands of a banded grid view.
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBandCollection : List<GridBand>
    {
        public GridBand AddBand(string caption)
        {
            var band = new GridBand { Caption = caption };
            Add(band);
            return band;
        }
    }
}
