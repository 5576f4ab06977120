// Stand-in for DevExpress.XtraEditors.PictureEdit: a PictureBox whose EditValue is its image; the pointer over it asks its tool tip controller.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.CenterImage;
            MouseMove += (s, e) => ToolTipController?.ShowActiveObjectInfo(this, e.Location);
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public bool ReadOnly { get; set; }
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }

        public object EditValue
        {
            get => Image;
            set => Image = value as Image;
        }
    }
}
