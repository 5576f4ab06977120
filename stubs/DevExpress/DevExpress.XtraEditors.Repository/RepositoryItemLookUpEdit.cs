// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit: the settings of a LookUpEdit.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        public string NullText { get; set; }
        public bool ImmediatePopup { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public bool ShowHeader { get; set; } = true;
    }
}
