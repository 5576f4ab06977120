// Stand-in for DevExpress.XtraEditors.Controls.CameraMenuItemVisibility: whether a picture editor's menu offers a camera.

namespace DevExpress.XtraEditors.Controls
{
    public enum CameraMenuItemVisibility
    {
        Auto,
        Always,
        Never
    }
}
