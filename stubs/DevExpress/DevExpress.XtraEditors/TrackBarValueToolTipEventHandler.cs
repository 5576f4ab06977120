// Stand-in for DevExpress.XtraEditors.TrackBarValueToolTipEventHandler.
namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Handles a slider's value tool tip.
    /// </summary>
    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);
}
