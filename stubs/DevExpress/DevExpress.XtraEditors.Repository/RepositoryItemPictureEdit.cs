// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit: the settings of a grid column that shows an image.
using System.Drawing;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public Image InitialImage { get; set; }
        public string NullText { get; set; }
        public bool AllowFocused { get; set; } = true;
        public DevExpress.XtraEditors.Controls.CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
