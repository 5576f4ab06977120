// Stand-in for DevExpress.XtraEditors.SpinEdit: a NumericUpDown whose Properties set its step, bounds and mask.
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit(this);
            DecimalPlaces = 2;
        }

        public RepositoryItemSpinEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => Value;
            set => Value = value == null ? 0 : System.Convert.ToDecimal(value);
        }

        public event System.EventHandler EditValueChanged;

        protected override void OnValueChanged(System.EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
