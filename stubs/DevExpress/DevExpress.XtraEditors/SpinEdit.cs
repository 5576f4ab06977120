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

        /// <summary>The value; one set in code may lie outside the bounds (they hold the user's entries), which then take it in.
        /// Under an integer mask ("d") it is shown without decimals.</summary>
        public object EditValue
        {
            get => Value;
            set
            {
                var number = value == null ? 0 : System.Convert.ToDecimal(value);
                Minimum = System.Math.Min(Minimum, number);
                Maximum = System.Math.Max(Maximum, number);
                Value = number;
                if (Properties.Mask.EditMask == "d") DecimalPlaces = 0;
            }
        }

        public event System.EventHandler EditValueChanged;

        protected override void OnValueChanged(System.EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
