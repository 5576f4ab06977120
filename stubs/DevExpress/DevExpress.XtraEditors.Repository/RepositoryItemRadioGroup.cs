// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup: the settings of a RadioGroup.

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
    }
}
