// Stand-in for DevExpress.XtraTreeList.TreeList: a TreeView whose nodes come from a flat bound list,
// each item placed under the item whose KeyFieldName value equals its ParentFieldName value; in unbound mode
// the caller appends nodes holding one value per column.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : TreeView, ISupportInitialize
    {
        private object _dataSource;
        private ToolTipController _toolTipController;

        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            Nodes = new TreeListNodes(base.Nodes);
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            HideSelection = false;
        }

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string PreviewFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        /// <summary>
        /// In this class only AllowExpandOnDblClick of these options is read, while DevExpress acts
        /// on its options.
        /// </summary>
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        /// <summary>
        /// This is stored only and does not change the drawn border, unlike DevExpress.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// These are stored only; the TreeView's scroll bars do not follow them, unlike DevExpress.
        /// </summary>
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        /// <summary>
        /// This is always Regular here, unlike DevExpress, where the state changes while the user
        /// edits or drags.
        /// </summary>
        public TreeListState State => TreeListState.Regular;

        public object SelectImageList
        {
            get => ImageList;
            set => ImageList = (value as ImageCollection)?.ToImageList() ?? value as ImageList;
        }

        public ToolTipController ToolTipController
        {
            get => _toolTipController;
            set => _toolTipController = value;
        }

        public TreeListNode FocusedNode
        {
            get => SelectedNode as TreeListNode;
            set => SelectedNode = value;
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList old) old.ListChanged -= dataSource_ListChanged;
                _dataSource = value;
                if (_dataSource is IBindingList list) list.ListChanged += dataSource_ListChanged;
                RefreshDataSource();
            }
        }

        /// <summary>Builds the nodes again from the bound list.</summary>
        public void RefreshDataSource()
        {
            BeginUpdate();
            try
            {
                base.Nodes.Clear();
                var items = boundItems();
                if (items == null) return;
                var byKey = items.Cast<object>().Select(i => new { Item = i, Node = new TreeListNode(this, i) }).ToList();
                var keys = byKey.ToDictionary(n => fieldValue(n.Item, KeyFieldName) ?? new object(), n => n.Node);
                foreach (var entry in byKey)
                {
                    var parentKey = fieldValue(entry.Item, ParentFieldName);
                    if (parentKey != null && keys.TryGetValue(parentKey, out var parent) && parent != entry.Node)
                        parent.Nodes.Add(entry.Node);
                    else
                        base.Nodes.Add(entry.Node);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public void BeginUnboundLoad()
        {
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            EndUpdate();
        }

        /// <summary>Adds an unbound node holding one value per column, under parentNode or at the top.</summary>
        public TreeListNode AppendNode(object[] nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(this, nodeData);
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var test = HitTest(point);
            var type = HitInfoType.None;
            if (test.Node != null)
            {
                switch (test.Location)
                {
                    case TreeViewHitTestLocations.Image:
                    case TreeViewHitTestLocations.StateImage:
                        type = HitInfoType.StateImage;
                        break;
                    case TreeViewHitTestLocations.PlusMinus:
                        type = HitInfoType.Button;
                        break;
                    default:
                        type = HitInfoType.Cell;
                        break;
                }
            }
            return new TreeListHitInfo(test.Node as TreeListNode, type);
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal object GetFieldValue(object item, string fieldName)
        {
            return fieldValue(item, fieldName);
        }

        /// <summary>
        /// Only this one column is shown, where DevExpress shows a cell for each visible column.
        /// </summary>
        internal TreeListColumn DisplayColumn => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();

        internal string NodeText(object item)
        {
            var column = DisplayColumn;
            return Convert.ToString(column == null ? item : fieldValue(item, column.FieldName));
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = e.Node as TreeListNode;
            if (node == null || NodeCellStyle == null)
            {
                e.DrawDefault = true;
                base.OnDrawNode(e);
                return;
            }

            // The event is raised once per node with only the first column, unlike DevExpress,
            // which raises it for each cell.
            var args = new GetCustomNodeCellStyleEventArgs(node, Columns.FirstOrDefault());
            NodeCellStyle(this, args);
            var appearance = args.Appearance;
            var font = appearance.Options.UseFont && appearance.Font != null ? appearance.Font : Font;
            var back = appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty ? appearance.BackColor : BackColor;
            var fore = appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : ForeColor;
            using (var brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            // The text as stored: no "&" taken for a mnemonic, and room below the line for a "_".
            TextRenderer.DrawText(e.Graphics, e.Node.Text, font, new Rectangle(e.Bounds.X, e.Bounds.Y, short.MaxValue, e.Bounds.Height), fore, TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
        }

        /// <summary>Focuses the node under the pointer on mouse down, as the tree list does before its click events.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode node = GetNodeAt(e.Location);
            if (node != null) SelectedNode = node;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _toolTipController?.ShowActiveObjectInfo(this, e.Location);
        }

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (OptionsBehavior.AllowExpandOnDblClick) base.OnNodeMouseDoubleClick(e);
        }

        private IEnumerable boundItems()
        {
            var source = _dataSource is BindingSource bs ? bs.List : _dataSource;
            if (source is IListSource listSource) source = listSource.GetList();
            return source as IEnumerable;
        }

        private static object fieldValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            return TypeDescriptor.GetProperties(item)[fieldName]?.GetValue(item);
        }

        private void dataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                foreach (var node in Nodes.All()) node.RefreshText();
                return;
            }
            RefreshDataSource();
        }
    }
}
