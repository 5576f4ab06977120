// Stand-in for DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization: what users may change in a grid view.

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        /// <summary>
        /// Kept here on the plain grid's options; DevExpress puts it in
        /// BandedGridOptionsCustomization.
        /// </summary>
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }
}
