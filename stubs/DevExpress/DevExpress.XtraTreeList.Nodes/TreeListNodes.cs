// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNodes: the child nodes of a tree list or of a node.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeNodeCollection _nodes;

        internal TreeListNodes(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        public int Count => _nodes.Count;

        public TreeListNode this[int index] => (TreeListNode)_nodes[index];

        public TreeListNode FirstNode => Count > 0 ? this[0] : null;

        public void Clear()
        {
            _nodes.Clear();
        }

        /// <summary>Takes the node out of the tree, from whichever parent holds it.</summary>
        public void Remove(TreeListNode node)
        {
            node.Remove();
        }

        internal void Add(TreeListNode node)
        {
            _nodes.Add(node);
        }

        internal IEnumerable<TreeListNode> All()
        {
            return this.SelectMany(n => new[] { n }.Concat(n.Nodes.All()));
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _nodes.Cast<TreeListNode>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
