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

        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public int ImageIndex { get; set; } = -1;

        /// <summary>Whether the band shows; hiding a band hides its columns.</summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                foreach (var column in Columns) column.Visible = value;
            }
        }

        private bool _visible = true;
    }
}
