// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode: a node of a tree list, standing for one bound item
// or, in unbound mode, holding one value per column.
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        private readonly TreeList _owner;
        private readonly object _item;
        private readonly object[] _values;

        public TreeListNode(TreeList owner, object item)
        {
            _owner = owner;
            _item = item;
            Tag = item;
            Nodes = new TreeListNodes(base.Nodes);
            RefreshText();
            var image = owner.GetFieldValue(item, owner.ImageIndexFieldName);
            if (image != null) ImageIndex = SelectedImageIndex = Convert.ToInt32(image);
        }

        internal TreeListNode(TreeList owner, object[] values)
        {
            _owner = owner;
            _values = (object[])values.Clone();
            Nodes = new TreeListNodes(base.Nodes);
            RefreshText();
        }

        public new TreeListNodes Nodes { get; }

        public new TreeListNode ParentNode => Parent as TreeListNode;

        public TreeList TreeList => _owner;

        public int SelectImageIndex
        {
            get => SelectedImageIndex;
            set => SelectedImageIndex = value;
        }

        public bool Expanded
        {
            get => IsExpanded;
            set
            {
                if (value) Expand();
                else Collapse();
            }
        }

        public object this[object column]
        {
            get => GetValue(column);
            set
            {
                var index = columnIndex(column);
                // Bound nodes ignore the write here, unlike DevExpress, which stores the value in
                // the bound item.
                if (_values == null || index < 0 || index >= _values.Length) return;
                _values[index] = value;
                RefreshText();
            }
        }

        public object GetValue(object column)
        {
            if (_values != null)
            {
                var index = columnIndex(column);
                return index >= 0 && index < _values.Length ? _values[index] : null;
            }
            var field = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
            return _owner.GetFieldValue(_item, field);
        }

        internal void RefreshText()
        {
            if (_values != null)
            {
                // Only one column's value becomes the node's text, unlike DevExpress, which shows
                // a cell per column.
                Text = Convert.ToString(GetValue(_owner.DisplayColumn ?? (object)0));
                return;
            }
            Text = _owner.NodeText(_item);
            ToolTipText = Convert.ToString(_owner.GetFieldValue(_item, _owner.PreviewFieldName));
        }

        private int columnIndex(object column)
        {
            if (column is TreeListColumn c) return _owner.Columns.IndexOf(c);
            if (column is int i) return i;
            var named = _owner.Columns[Convert.ToString(column)];
            return named == null ? -1 : _owner.Columns.IndexOf(named);
        }
    }
}
