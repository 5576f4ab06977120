// Stand-in for DevExpress.XtraEditors.RadioGroup: a panel of radio buttons, one per item of its
// Properties; EditValue is the value of the checked one.
using DevExpress.XtraEditors.Repository;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        private object _editValue;

        public RadioGroup()
        {
            Properties.Items.Changed += (s, e) => rebuild();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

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

        private void rebuild()
        {
            Controls.Clear();
            var columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, Properties.Items.Count);
            var width = Math.Max(1, Width / columns);
            for (var i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var button = new RadioButton
                {
                    Text = item.Description,
                    Tag = item.Value,
                    Checked = Equals(item.Value, _editValue),
                    Left = (i % columns) * width,
                    Top = (i / columns) * 22,
                    Width = width
                };
                button.CheckedChanged += (s, e) => { if (button.Checked) EditValue = button.Tag; };
                Controls.Add(button);
            }
        }
    }
}
