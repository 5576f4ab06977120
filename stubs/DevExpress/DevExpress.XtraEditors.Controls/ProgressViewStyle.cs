// Stand-in for DevExpress.XtraEditors.Controls.ProgressViewStyle: how a progress bar draws its progress.

namespace DevExpress.XtraEditors.Controls
{
    public enum ProgressViewStyle
    {
        Broken,
        Solid
    }
}
