// Stand-in for DevExpress.XtraEditors.RadioGroup: a panel of radio buttons, one per item of its Properties; EditValue is the checked item's value.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        private object _editValue;

        public event EventHandler EditValueChanged;

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                SelectedIndex = indexOf(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_selectedIndex < 0) _selectedIndex = indexOf(_editValue);
            var left = 0;
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, AutoSize = true, Left = left };
                Controls.Add(button);
                left += button.PreferredSize.Width + 8;
            }
        }

        /// <summary>The checked item's index: the one already checked when it holds the value (items may share a value), else the first that does.</summary>
        private int indexOf(object value)
        {
            if (_selectedIndex >= 0 && _selectedIndex < Properties.Items.Count && Equals(Properties.Items[_selectedIndex].Value, value)) return _selectedIndex;
            return Properties.Items.FindIndex(i => Equals(i.Value, value));
        }

        private int _selectedIndex = -1;

        /// <summary>Raised when another item is checked (items may share a value, so this follows the index, not EditValue).</summary>
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                if (_selectedIndex == value) return;
                _selectedIndex = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                for (var i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                if (value >= 0 && value < Properties.Items.Count) EditValue = Properties.Items[value].Value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var button = e.Control as RadioButton;
            if (button == null) return;
            if (Controls.GetChildIndex(button) == _selectedIndex) button.Checked = true;
            button.CheckedChanged += (s, a) => { if (button.Checked) SelectedIndex = Controls.GetChildIndex(button); };
        }
    }
}
