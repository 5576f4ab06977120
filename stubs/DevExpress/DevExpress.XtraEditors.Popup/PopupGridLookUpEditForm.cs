// Stand-in for DevExpress.XtraEditors.Popup.PopupGridLookUpEditForm: the drop-down form of a GridLookUpEdit, holding the grid of its list.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupGridLookUpEditForm : Form
    {
        public PopupGridLookUpEditForm(GridLookUpEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
        }

        public GridLookUpEdit OwnerEdit { get; }
    }
}
