// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode: a node of a tree list, standing for one bound item.
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        private readonly TreeList _owner;

        public TreeListNode(TreeList owner, object item)
        {
            _owner = owner;
            Tag = item;
            Nodes = new TreeListNodes(base.Nodes);
            RefreshText();
            var image = owner.GetFieldValue(item, owner.ImageIndexFieldName);
            if (image != null) ImageIndex = SelectedImageIndex = Convert.ToInt32(image);
        }

        public new TreeListNodes Nodes { get; }

        public new TreeListNode ParentNode => Parent as TreeListNode;

        public bool Expanded
        {
            get => IsExpanded;
            set
            {
                if (value) Expand();
                else Collapse();
            }
        }

        public object GetValue(object column)
        {
            var field = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
            return _owner.GetFieldValue(Tag, field);
        }

        internal void RefreshText()
        {
            Text = _owner.NodeText(Tag);
            ToolTipText = Convert.ToString(_owner.GetFieldValue(Tag, _owner.PreviewFieldName));
        }
    }
}
