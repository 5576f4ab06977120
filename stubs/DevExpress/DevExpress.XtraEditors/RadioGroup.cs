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
                foreach (var button in Controls.OfType<RadioButton>()) button.Checked = Equals(button.Tag, value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var left = 0;
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Tag = item.Value, AutoSize = true, Left = left, Checked = Equals(item.Value, _editValue) };
                button.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) EditValue = ((RadioButton)s).Tag; };
                Controls.Add(button);
                left += button.PreferredSize.Width + 8;
            }
        }
    }
}
