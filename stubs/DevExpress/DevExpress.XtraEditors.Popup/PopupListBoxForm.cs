// Stand-in for DevExpress.XtraEditors.Popup.PopupListBoxForm: the drop-down window of a list editor, holding its list box.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupListBoxForm : Form
    {
        public PopupListBoxForm(PopupBaseEdit ownerEdit)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            ListBox = new PopupListBox(ownerEdit) { Dock = DockStyle.Fill };
            Controls.Add(ListBox);
        }

        public PopupListBox ListBox { get; }
    }
}
