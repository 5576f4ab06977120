// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit: the settings of a SpinEdit: step, bounds and mask.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private readonly NumericUpDown _owner;
        private decimal _increment = 1, _min, _max = 100;

        public RepositoryItemSpinEdit()
        {
        }

        public RepositoryItemSpinEdit(NumericUpDown owner)
        {
            _owner = owner;
        }

        public bool IsFloatValue { get; set; } = true;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public decimal Increment
        {
            get => _owner?.Increment ?? _increment;
            set { _increment = value; if (_owner != null) _owner.Increment = value; }
        }

        public decimal MinValue
        {
            get => _owner?.Minimum ?? _min;
            set { _min = value; if (_owner != null) _owner.Minimum = value; }
        }

        /// <summary>
        /// Here MaxValue starts at 100 and always bounds the box; in DevExpress, a MinValue and
        /// MaxValue of 0 mean no limit.
        /// </summary>
        public decimal MaxValue
        {
            get => _owner?.Maximum ?? _max;
            set { _max = value; if (_owner != null) _owner.Maximum = value; }
        }

        public event System.EventHandler EditValueChanged;
    }
}
