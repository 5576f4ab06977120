// Stand-in for DevExpress.XtraEditors.ToggleSwitch: a CheckBox that reads its on or off text from Properties; EditValue is its state.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Properties = new RepositoryItemToggleSwitch();
            CheckedChanged += (s, e) =>
            {
                Text = Checked ? Properties.OnText : Properties.OffText;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemToggleSwitch Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b && b;
        }
    }
}
