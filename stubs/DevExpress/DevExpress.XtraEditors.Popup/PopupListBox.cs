// Stand-in for DevExpress.XtraEditors.Popup.PopupListBox: the list box of a list editor's drop-down.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupListBox : ListBox
    {
        public PopupListBox(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
        }

        public PopupBaseEdit OwnerEdit { get; }
        public ToolTipController ToolTipController { get; set; }
    }
}
