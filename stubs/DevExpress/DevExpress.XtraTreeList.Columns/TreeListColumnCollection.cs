// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumnCollection: the columns of a tree list.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName);

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }
    }
}
