// Stand-in for DevExpress.XtraGrid.GridLevelNode: a level of a grid's detail tree (the relation it shows).
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (var node in nodes) Add(node);
        }
    }
}
