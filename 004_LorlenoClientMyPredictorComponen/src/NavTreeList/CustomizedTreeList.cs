/*
 * Shows the navigation tree: a DevExpress TreeList bound to a flat list of node view models,
 * nested through their Id and ParentId fields. The presenter comes from casting SectionData, so
 * doLoadData must run after SectionData is set. It registers this control as the presenter's view,
 * builds the image list and binds the presenter's NodeList. Right-clicks, clicks on a node's state
 * image and tooltip requests are hit-tested and passed to the presenter as node Guids read from
 * the hidden colId column. The presenter drives the tree back through ICustomizedTreeList, and
 * node styling reads its CurrentSelectedId.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace Lorleno.Client.MyPredictor.Component.NavTreeList
{
    public partial class CustomizedTreeList : BaseUserControl, ICustomizedTreeList
    {
        private const string VALUE_CAPTION = "Section Name";

        public CustomizedTreeList()
        {
            InitializeComponent();
            var toolTipController = new ToolTipController(components);
            UtilView.SetToolTipControlDefaultStyle(toolTipController);

            toolTipController.InitialDelay = 1000;
            toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
            treeList.ToolTipController = toolTipController;

            // Must run before the AllowExpandOnDblClick assignment below, which overrides the
            // false this method sets.
            setupTreeListAppearence(treeList);

            // Columns[0] is colName, the first column added in the designer.
            treeList.Columns[0].Caption = VALUE_CAPTION;

            treeList.MouseClick += treeList_MouseClick;
            treeList.NodeCellStyle += treeList_NodeCellStyle;
            // Key and parent field names turn the flat list into a hierarchy: a model whose
            // ParentId equals another model's Id is shown under it.
            treeList.KeyFieldName = "Id";
            treeList.ParentFieldName = "ParentId";
            treeList.PreviewFieldName = "Description";
            // Each model's ImageIndex selects a bitmap from the SelectImageList built in
            // doLoadData.
            treeList.ImageIndexFieldName = "ImageIndex";
            treeList.OptionsBehavior.AllowExpandOnDblClick = true;
        }

        /// <summary>
        /// Cast again on every access; null while SectionData is null.
        /// </summary>
        public CustomizedTreeListPresenter _presenter
        {
            get { return (CustomizedTreeListPresenter)SectionData; }
        }

        /// <summary>
        /// SetView comes first so that calls the presenter makes back to its view, such as binding
        /// suspension or refresh, reach this control.
        /// </summary>
        protected override void doLoadData()
        {
            base.doLoadData();

            _presenter.SetView(this);

            // Owned by components, so it is disposed with the control. A bitmap's position in
            // ImageList is its index; for example, the third bitmap is index 2.
            var imageList = new ImageCollection(components);
            foreach (var image in _presenter.ImageIndexHelper.ImageList)
            {
                imageList.AddImage(image);
            }

            treeList.SelectImageList = imageList;

            // NodeList is the same BindingList the presenter edits through INavTreeListService.
            bindingSource.LoadData(_presenter.NodeList);
        }

        /// <summary>
        /// Makes the tree a read-only list without headers, grid lines or indicator. Focused-cell
        /// and focused-row highlighting are off, so the only highlight is the one
        /// treeList_NodeCellStyle paints for the presenter's selected node.
        /// </summary>
        private void setupTreeListAppearence(TreeList list)
        {
            list.BorderStyle = BorderStyles.NoBorder;
            list.OptionsBehavior.Editable = false;
            list.OptionsBehavior.KeepSelectedOnClick = false;
            list.OptionsBehavior.ResizeNodes = false;
            list.OptionsBehavior.SmartMouseHover = false;
            list.OptionsBehavior.AllowExpandOnDblClick = false;

            list.OptionsMenu.EnableFooterMenu = false;

            list.OptionsView.AutoCalcPreviewLineCount = true;
            list.OptionsView.ShowHorzLines = false;
            list.OptionsView.ShowIndicator = false;
            list.OptionsView.ShowVertLines = false;

            list.OptionsSelection.EnableAppearanceFocusedCell = false;
            list.OptionsSelection.EnableAppearanceFocusedRow = false;

            list.OptionsView.ShowColumns = false;

            list.AutoSize = true;
            list.Dock = DockStyle.Fill;
            list.VertScrollVisibility = ScrollVisibility.Auto;
            list.HorzScrollVisibility = ScrollVisibility.Auto;
        }

        /// <summary>
        /// Compares each node's id with the presenter's CurrentSelectedId. A match gets the caption
        /// font and fixed colors; every other node has the Use flags cleared so it keeps the tree's
        /// default look.
        /// </summary>
        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            var id = getNodeId(e.Node);
            var currentSelectedId = _presenter.CurrentSelectedId;

            if (id == currentSelectedId)
            {
                e.Appearance.Font = UtilView.DefaultCaptionFont;
                e.Appearance.BackColor = UtilView.FixedCellBackColor;
                e.Appearance.ForeColor = UtilView.DefaultCaptionForeColor;

                e.Appearance.Options.UseFont = true;
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.Options.UseForeColor = true;
            }
            else
            {
                e.Appearance.Options.UseFont = false;
                e.Appearance.Options.UseBackColor = false;
                e.Appearance.Options.UseForeColor = false;
            }
        }

        /// <summary>
        /// Both branches require no modifier keys and hit-test the screen mouse position after
        /// converting it to client coordinates. A right-click in the regular state on a node
        /// focuses that node and asks the presenter for its menu at the screen position. A
        /// left-click reacts only on a node's state image and asks the presenter to activate that
        /// node. Clicks on empty space do nothing.
        /// </summary>
        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            var currentTreeList = (TreeList)sender;
            if ((e.Button == MouseButtons.Right) && (ModifierKeys == Keys.None) && (currentTreeList.State == TreeListState.Regular))
            {
                if (!currentTreeList.Focused)
                {
                    currentTreeList.Focus();
                }

                var pt = currentTreeList.PointToClient(Control.MousePosition);
                var info = currentTreeList.CalcHitInfo(pt);
                if (info.Node != null)
                {
                    var focusedNode = info.Node;
                    // Focusing the node first makes GetFocusedNodeId, and so the presenter's
                    // GetSelectedNode, return the right-clicked node while the menu is open.
                    treeList.FocusedNode = focusedNode;
                    var id = getNodeId(focusedNode);
                    _presenter.ShowMenu(id, MousePosition);
                    return;
                }
            }
            else if ((e.Button == MouseButtons.Left) && (ModifierKeys == Keys.None))
            {
                var pt = currentTreeList.PointToClient(MousePosition);
                var info = currentTreeList.CalcHitInfo(pt);
                if ((info.Node != null) && (info.HitInfoType == HitInfoType.StateImage))
                {
                    var focusedNode = info.Node;
                    var id = getNodeId(focusedNode);
                    _presenter.ActiveNode(id);
                }
            }
        }

        /// <summary>
        /// Reacts only for the tree, whose e.ControlMousePosition is already in client coordinates.
        /// With no node under the mouse, e.Info stays unset and no tooltip is built.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(treeList))
            {
                var info = treeList.CalcHitInfo(e.ControlMousePosition);
                if (info.Node != null)
                {
                    var node = info.Node;
                    var id = getNodeId(node);
                    _presenter.CreateToolTip(e, info, id);
                }
            }
        }

        #region ICustomizedTreeList Members

        IContainer ICustomizedTreeList.Components
        {
            get { return components; }
        }

        BarManager ICustomizedTreeList.BarManager
        {
            get { return barManager; }
        }

        void ICustomizedTreeList.SuspendBinding()
        {
            bindingSource.SuspendBinding();
        }

        void ICustomizedTreeList.ResumeBinding()
        {
            bindingSource.ResumeBinding();
        }

        void ICustomizedTreeList.RefreshGui()
        {
            Refresh();
        }

        /// <summary>
        /// Returns EmptyGuid when nothing is focused; otherwise unboxes the Id cell directly,
        /// without getNodeId's null fallback.
        /// </summary>
        Guid ICustomizedTreeList.GetFocusedNodeId()
        {
            var node = treeList.FocusedNode;
            if (node == null)
            {
                return Lorleno.Common.Helper.GuidHelper.EmptyGuid;
            }

            return (Guid)node.GetValue(colId);
        }

        void ICustomizedTreeList.ExpandAll()
        {
            treeList.ExpandAll();
        }

        void ICustomizedTreeList.CollapseAll()
        {
            treeList.CollapseAll();
        }

        /// <summary>
        /// Expands every ancestor and the node itself; if isExpandChild is false, it then collapses
        /// the node and all its descendants. For example, with A &gt; B &gt; C and target B, true
        /// leaves A and B open, while false leaves A open and B and C closed. Unknown ids change
        /// nothing.
        /// </summary>
        void ICustomizedTreeList.ExpandNode(Guid nodeId, bool isExpandChild)
        {
            expandNode(nodeId);
            var targetNode = getNode(nodeId);
            if (targetNode == null)
            {
                return;
            }

            if (!isExpandChild)
            {
                collapseNode(targetNode);
            }
        }

        #endregion

        /// <summary>
        /// Climbs ParentId links in the presenter's models, not in the tree, and recurses before
        /// expanding so the root opens first. The climb stops at a model whose ParentId is
        /// EmptyGuid or whose id has no model.
        /// </summary>
        private void expandNode(Guid nodeId)
        {
            var node = _presenter.GetTarget(nodeId);
            if (node == null)
            {
                return;
            }

            if (node.ParentId != Lorleno.Common.Helper.GuidHelper.EmptyGuid)
            {
                expandNode(node.ParentId);
            }

            var treeNode = getNode(nodeId);
            if (treeNode == null)
            {
                return;
            }

            treeNode.Expanded = true;
        }

        /// <summary>
        /// Depth-first: clears Expanded on the node and on every descendant, so they stay closed
        /// when an ancestor is reopened.
        /// </summary>
        private void collapseNode(TreeListNode targetNode)
        {
            if (targetNode == null)
            {
                return;
            }

            targetNode.Expanded = false;
            if (targetNode.Nodes.Count <= 0)
            {
                return;
            }

            foreach (TreeListNode subNode in targetNode.Nodes)
            {
                collapseNode(subNode);
            }
        }

        /// <summary>
        /// Depth-first search from the top-level nodes that returns the first node with this id, or
        /// null. Each call may scan the whole tree, and expandNode calls it once per ancestor.
        /// </summary>
        private TreeListNode getNode(Guid id)
        {
            foreach (TreeListNode node in treeList.Nodes)
            {
                if (getNodeId(node) == id)
                {
                    return node;
                }

                var result = getNode(node, id);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        private TreeListNode getNode(TreeListNode parentNode, Guid id)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                var value = node.GetValue(colId);
                var thisId = value == null ? Lorleno.Common.Helper.GuidHelper.EmptyGuid : (Guid)value;

                if (id == thisId)
                {
                    return node;
                }

                var result = getNode(node, id);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// A node whose Id cell is null maps to EmptyGuid.
        /// </summary>
        private Guid getNodeId(TreeListNode node)
        {
            var val = node.GetValue(colId);
            if (val != null)
            {
                return (Guid)val;
            }

            return Lorleno.Common.Helper.GuidHelper.EmptyGuid;
        }

        /// <summary>
        /// Disposing the control also disposes its presenter and the components container, which
        /// holds the tooltip controller and the image collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
