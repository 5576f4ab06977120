// Stand-in for DevExpress.XtraGrid.Views.BandedGrid.BandedGridView: a grid view whose columns sit under captioned bands.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection();
        }

        public GridBandCollection Bands { get; }
        public object Images { get; set; }
        public new BandedGridOptionsView OptionsView { get; } = new BandedGridOptionsView();
    }
}
