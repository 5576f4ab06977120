// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemProgressBar: the settings of a
// progress bar: its range, passed on to the bar.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        private readonly ProgressBar _owner;

        public RepositoryItemProgressBar(ProgressBar owner)
        {
            _owner = owner;
        }

        public int Minimum { get => _owner.Minimum; set => _owner.Minimum = value; }
        public int Maximum { get => _owner.Maximum; set => _owner.Maximum = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
