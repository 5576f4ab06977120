// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit: the settings of a grid column shown as a link.

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }
}
