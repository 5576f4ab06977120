// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit: the settings of a text editor with buttons beside its text.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }
}
