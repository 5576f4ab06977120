// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCollection: the editor settings a grid keeps for its columns.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
