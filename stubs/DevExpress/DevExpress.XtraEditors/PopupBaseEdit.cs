// Stand-in for DevExpress.XtraEditors.PopupBaseEdit: an editor that drops down a list; its (non-public) PopupForm holds the list box of the drop-down.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ComboBox
    {
        private PopupListBoxForm _popupForm;

        public event EventHandler Popup;

        protected PopupListBoxForm PopupForm
        {
            get { return _popupForm ?? (_popupForm = new PopupListBoxForm(this)); }
        }

        /// <summary>Fills the popup form's list box with the editor's items, then tells Popup.</summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            PopupForm.ListBox.Items.Clear();
            foreach (var item in Items) PopupForm.ListBox.Items.Add(item);
            Popup?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popupForm?.Dispose();
            base.Dispose(disposing);
        }
    }
}
