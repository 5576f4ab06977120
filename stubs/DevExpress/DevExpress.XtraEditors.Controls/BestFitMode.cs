// Stand-in for DevExpress.XtraEditors.Controls.BestFitMode: how a lookup's drop-down sizes its columns.
namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode
    {
        None,
        BestFit,
        BestFitResizePopup
    }
}
