// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit: the settings of a CheckEdit.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _owner;

        public RepositoryItemCheckEdit()
        {
        }

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            _owner = owner;
        }

        public string Caption
        {
            get => _owner?.Text;
            set { if (_owner != null) _owner.Text = value; }
        }
    }
}
