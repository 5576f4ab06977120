// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit: a read-only text box showing the checked items' descriptions (its edit value is their values); clicking it drops down the items to check.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : TextBox, ISupportInitialize
    {
        public CheckedComboBoxEdit()
        {
            ReadOnly = true;
            Cursor = Cursors.Hand;
            Click += (s, e) => ShowPopup();
        }

        public event ClosedEventHandler Closed;
        public event EventHandler EditValueChanged;

        public RepositoryItemCheckedComboBoxEdit Properties { get; } = new RepositoryItemCheckedComboBoxEdit();
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => Properties.GetCheckedItems();
            // Setting the edit value here only changes the shown text and checks no item, so the
            // getter still reads the old checks; DevExpress checks the items whose values the set
            // value lists.
            set => Text = value?.ToString() ?? string.Empty;
        }

        public void CheckAll()
        {
            setAll(CheckState.Checked);
        }

        public void DeselectAll()
        {
            setAll(CheckState.Unchecked);
        }

        public void RefreshEditValue()
        {
            showChecked();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Drops down the items; on closing, the checks made there are kept.</summary>
        public void ShowPopup()
        {
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState);
            list.Size = new Size(Math.Max(Width, 150), Math.Min(300, Math.Max(40, Properties.Items.Count * list.ItemHeight + 8)));
            var host = new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(host);
            popup.Closed += (s, e) =>
            {
                for (var i = 0; i < list.Items.Count; i++) ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemCheckState(i);
                RefreshEditValue();
                Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal));
            };
            popup.Show(this, new Point(0, Height));
        }

        /// <summary>
        /// These do nothing in this stub; in DevExpress they bracket the editor's initialization.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        private void setAll(CheckState state)
        {
            foreach (var item in Properties.Items) item.CheckState = state;
            showChecked();
        }

        private void showChecked()
        {
            Text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked));
        }
    }
}
