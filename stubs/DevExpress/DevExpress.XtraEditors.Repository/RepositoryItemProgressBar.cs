// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemProgressBar: the settings of a
// progress bar: its range, passed on to the bar (a grid column's editor keeps them itself).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private readonly ProgressBar _owner;
        private int _minimum, _maximum = 100;

        public RepositoryItemProgressBar()
        {
        }

        public RepositoryItemProgressBar(ProgressBar owner)
        {
            _owner = owner;
        }

        public int Minimum
        {
            get => _owner?.Minimum ?? _minimum;
            set { _minimum = value; if (_owner != null) _owner.Minimum = value; }
        }

        public int Maximum
        {
            get => _owner?.Maximum ?? _maximum;
            set { _maximum = value; if (_owner != null) _owner.Maximum = value; }
        }

        public int Step { get; set; } = 10;
        /// <summary>
        /// Only stored, never passed to the owner bar, whereas DevExpress draws the title, percent
        /// text and colours from these.
        /// </summary>
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }
}
