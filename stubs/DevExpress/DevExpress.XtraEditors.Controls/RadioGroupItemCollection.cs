// Stand-in for DevExpress.XtraEditors.Controls.RadioGroupItemCollection: the choices of a radio group; Changed tells the group to rebuild its buttons.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Changed;

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items) Items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
