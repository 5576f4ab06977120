/*
 * A WinForms user control wraps a DevExpress TreeList as the view of a presenter. It passes
 * clicks, double clicks, context-menu commands and tooltip requests on to that presenter. The
 * Presenter setter injects the presenter and points it back at this view; OnLoad then calls
 * OnViewReady, and Dispose disposes it. Node data always comes from the presenter's
 * GetTreeNodeData, and the presenter's SelectedNodeId decides which node is painted highlighted.
 * Four popup menus share six buttons, and each menu command acts on the tree's focused node and
 * then clears the focus.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

using DevExpress.XtraEditors.Controls;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Component;
using Lorleno.Client.BusinessEntity;

namespace Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList
{
    [SmartPart]
    public class CustomizedTreeList : UserControl, ICustomizedTreeList
    {
        #region field and property

        /// <summary>
        /// Set as the column caption both in InitializeComponent and again on column 0 in the
        /// constructor.
        /// </summary>
        private const string VALUE_CAPTION = "Section Name";

        /// <summary>
        /// Assigned only through the Presenter setter, and the event handlers use it without a null
        /// check, so it must be injected before the tree raises any events.
        /// </summary>
        private CustomizedTreeListPresenter _presenter;

        private IContainer components;
        private TreeListColumn colName;
        private TreeList treeList;
        private BarManager popUpBarManager;
        private BarButtonItem barButtonItem_View;
        private PopupMenu popupMenuSection;
        private PopupMenu popupMenuRoot;
        private ToolTipController toolTipController;
        private ImageCollection imageCollection;
        private BarButtonItem barButtonItem_Add;
        private PopupMenu popupMenuGroup;
        private BarButtonItem barButtonItem_Collapse;
        private ImageCollection imageCollectionMenu;
        private BarButtonItem barButtonItem_ExpandAll;
        private PopupMenu popupMenuTemplate;
        private BarButtonItem barButtonItem_Delete;
        private BarButtonItem barButtonItem_Duplicate;

        /// <summary>
        /// Setting this also gives the presenter its View, so the presenter can reach the tree and
        /// menus exposed by the properties below.
        /// </summary>
        [CreateNew]
        public CustomizedTreeListPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public TreeList TreeList
        {
            get { return treeList; }
        }

        public PopupMenu MenuGroup
        {
            get { return popupMenuGroup; }
        }

        public PopupMenu MenuRoot
        {
            get { return popupMenuRoot; }
        }

        public PopupMenu MenuTemplate
        {
            get { return popupMenuTemplate; }
        }

        public PopupMenu MenuSection
        {
            get { return popupMenuSection; }
        }

        public TreeListColumn TreeListNameColumn
        {
            get { return colName; }
        }

        #endregion

        #region constructor and destructor

        public CustomizedTreeList()
        {
            // Must run first: every field used below, including the tree, the image collections
            // and the tooltip controller, is created there.
            InitializeComponent();
            UtilView.SetToolTipControlDefaultStyle(toolTipController);
            // Delay is in milliseconds, so a tooltip appears after one second of hovering.
            toolTipController.InitialDelay = 1000;

            this.setupTreeListAppearence(treeList);

            treeList.Columns[0].Caption = VALUE_CAPTION;

            treeList.MouseClick += this.treeList_MouseClick;
            treeList.DoubleClick += this.treeList_DoubleClick;
            treeList.NodeCellStyle += this.treeList_NodeCellStyle;

            // Added after the resource stream loaded in InitializeComponent, so these node icons
            // sit at indices after any images that stream already holds.
            imageCollection.AddImage(Properties.Resources.IconPortfolio);
            imageCollection.AddImage(Properties.Resources.IconTemplate);
            imageCollection.AddImage(Properties.Resources.IconDataGroup);
            imageCollection.AddImage(Properties.Resources.IconModelGroup);
            imageCollection.AddImage(Properties.Resources.IconStrategyGroup); 
            imageCollection.AddImage(Properties.Resources.IconData);
            imageCollection.AddImage(Properties.Resources.IconModel);
            imageCollection.AddImage(Properties.Resources.IconStrategies);

            // The menu buttons' ImageIndex values (0 to 6) set in InitializeComponent point into
            // this collection, counted after any images from its resource stream.
            imageCollectionMenu.AddImage(Properties.Resources.btnAdd);
            imageCollectionMenu.AddImage(Properties.Resources.btnDelete);
            imageCollectionMenu.AddImage(Properties.Resources.expandAll);
            imageCollectionMenu.AddImage(Properties.Resources.collapseAll);
            imageCollectionMenu.AddImage(Properties.Resources.btnAdd2);
            imageCollectionMenu.AddImage(Properties.Resources.btnCopy);
            imageCollectionMenu.AddImage(Properties.Resources.view);
         
        }

        /// <summary>
        /// The presenter is disposed together with the designer components, but only on an explicit
        /// dispose, not from a finalizer.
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
        #endregion


        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad raises Load, so it runs
            // before any Load subscribers.
            if (_presenter != null)
            {
                _presenter.OnViewReady();
            }
            base.OnLoad(e);
        }

        private void setupTreeListAppearence(TreeList list)
        {
            list.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            list.OptionsBehavior.Editable = false;
            list.OptionsBehavior.KeepSelectedOnClick = false;
            list.OptionsBehavior.ResizeNodes = false;
            list.OptionsBehavior.SmartMouseHover = false;
            // Built-in expand on double click is off because treeList_DoubleClick toggles
            // expansion itself; both at once would toggle twice.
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

        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            ITreeNodeData nodeData = _presenter.GetTreeNodeData(e.Node);


            // A node is highlighted only when its data's Id matches the presenter's selected id;
            // the Guid.Empty check means nothing is highlighted while no node is selected.
            if (nodeData != null && _presenter.SelectedNodeId != Guid.Empty && nodeData.Id == _presenter.SelectedNodeId)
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
                // Turning the Use flags off lets every other node fall back to the tree's default
                // appearance instead of keeping a highlight style.
                e.Appearance.Options.UseFont = false;
                e.Appearance.Options.UseBackColor = false;
                e.Appearance.Options.UseForeColor = false;

            }
        }

        private void treeList_DoubleClick(Object sender, EventArgs ee)
        {
            // If the event args are not MouseEventArgs, e is null, and reading e.Button throws.
            MouseEventArgs e = ee as MouseEventArgs;

            TreeList tree = (TreeList)sender;

            if (e.Button == MouseButtons.Left && ModifierKeys == Keys.None)
            {
                Point p = tree.PointToClient(Control.MousePosition);

                TreeListHitInfo info = tree.CalcHitInfo(p);

                // Only a hit on the cell text toggles expansion, so double clicks on the expand
                // button or on empty space are ignored.
                if (info.Node != null && info.HitInfoType == HitInfoType.Cell)
                {
                    TreeListNode node = info.Node;
                    node.Expanded = !node.Expanded;

                    treeList.FocusedNode = null;
                }
            }
        }

        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            TreeList tree = (TreeList)sender;

            // Context menus open only when the tree is in its Regular state and no modifier key is
            // held.
            if (e.Button == MouseButtons.Right &&
                ModifierKeys == Keys.None &&
                tree.State == TreeListState.Regular)
            {
                if (!tree.Focused)
                {
                    tree.Focus();
                }

                Point p = tree.PointToClient(Control.MousePosition);

                TreeListHitInfo info = tree.CalcHitInfo(p);

                if (info.Node != null)
                {
                    TreeListNode node = info.Node;

                    // put this node into "focused" mode
                    ITreeNodeData data = _presenter.GetTreeNodeData((TreeListNode)node);

                    // Focus must be set before AskSelectNode, which reads FocusedNode, and before
                    // the menu command handlers run, which all act on FocusedNode.
                    tree.FocusedNode = node;
                    // show corresponding context menu

                    _presenter.AskSelectNode(_presenter.GetTreeNodeData(treeList.FocusedNode));

                    _presenter.ShowMenu(data, Control.MousePosition);

                }
            }
            else if (e.Button == MouseButtons.Left && ModifierKeys == Keys.None)
            {
                Point p = tree.PointToClient(Control.MousePosition);

                TreeListHitInfo info = tree.CalcHitInfo(p);

                if (info.Node != null && info.HitInfoType == HitInfoType.Cell)
                {
                    TreeListNode node = info.Node;
                    ITreeNodeData data = _presenter.GetTreeNodeData((TreeListNode)node);

                    // The selection is captured before AskViewNode so the code can tell whether
                    // viewing changed it. For example, if A is selected and B is clicked and the
                    // presenter then selects B, B is expanded. Clicking an already selected B
                    // leaves its expansion as it is.
                    Guid selectedNodeId = _presenter.SelectedNodeId;

                    _presenter.AskViewNode(data );

                    // expand the selected node if it is not selected before
                    if (selectedNodeId != data.Id && _presenter.SelectedNodeId == data.Id)
                    {
                        node.Expanded = true;
                    }
                    _presenter.AskSelectNode(_presenter.GetTreeNodeData(treeList.FocusedNode));
                }
            }
        }

        private void bbAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // FocusedNode here is the node that was right-clicked to open the menu; focus is then
            // cleared so no node stays shown as focused.
            _presenter.AskAddNew((ITreeNodeData)_presenter.GetTreeNodeData(treeList.FocusedNode));
            treeList.FocusedNode = null;
        } 

        private void bbDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _presenter.AskRemove((ITreeNodeData)_presenter.GetTreeNodeData(treeList.FocusedNode));
            treeList.FocusedNode = null;
        }

        private void bbView_ItemClick(object sender, ItemClickEventArgs e)
        {
            _presenter.AskViewNode((ITreeNodeData)_presenter.GetTreeNodeData(treeList.FocusedNode));
            treeList.FocusedNode = null;
        }


        private void barButtonItem_ExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Expands the focused node and all of its descendants.
            this.treeList.FocusedNode.ExpandAll();
            treeList.FocusedNode = null;
        }

        private void barButtonItem_Collapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeListNode targetNode = treeList.FocusedNode;
            collapseNode(targetNode);
            // When the first top-level node is collapsed, it is opened again so its direct
            // children stay visible while everything below them is collapsed.
            if (targetNode == treeList.Nodes.FirstNode)
            {
                targetNode.Expanded = true;
            }
            treeList.FocusedNode = null;
        }

        private void barButtonItem_Duplicate_ItemClick(object sender, ItemClickEventArgs e)
        {
            _presenter.AskDuplicateNode((ITreeNodeData)_presenter.GetTreeNodeData(treeList.FocusedNode));
            treeList.FocusedNode = null;
        }

        /// <summary>
        /// Recursive walk that collapses the node and then each descendant; the recursion is as
        /// deep as the subtree.
        /// </summary>
        private void collapseNode(TreeListNode targetNode)
        {
            targetNode.Expanded = false;
            if (targetNode.Nodes.Count <= 0)
            {
                return;
            }
            foreach (TreeListNode childNode in targetNode.Nodes)
            {
                collapseNode(childNode);
            } 
        }

        /// <summary>
        /// Tooltips are only built for the tree and only over a node; the presenter fills in the
        /// event args from the node data and hit info.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl.Equals(treeList))
            {
                TreeListHitInfo info = treeList.CalcHitInfo(e.ControlMousePosition);
                if (info.Node != null)
                {
                    ITreeNodeData data = _presenter.GetTreeNodeData(info.Node);
                    _presenter.CreateToolTip(e, info, data);
                }
            }
        }

        private void treeList_Resize(object sender, EventArgs e)
        {
        }

        #region designer

        /// <summary>
        /// BeginInit and EndInit bracket the setup so each component applies its settings in one
        /// batch; the menus share the buttons through LinkPersistInfo, and the true flag starts a
        /// new group before Expand All.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomizedTreeList));
            this.colName = new TreeListColumn();
            this.treeList = new TreeList();
            this.imageCollection = new ImageCollection(this.components);
            this.toolTipController = new ToolTipController(this.components);
            this.popUpBarManager = new BarManager(this.components);
            this.imageCollectionMenu = new ImageCollection(this.components);
            this.barButtonItem_View = new BarButtonItem();
            this.barButtonItem_Add = new BarButtonItem();
            this.barButtonItem_Collapse = new BarButtonItem();
            this.barButtonItem_ExpandAll = new BarButtonItem();
            this.barButtonItem_Delete = new BarButtonItem();
            this.barButtonItem_Duplicate = new BarButtonItem();
            this.popupMenuSection = new PopupMenu(this.components);
            this.popupMenuGroup = new PopupMenu(this.components);
            this.popupMenuRoot = new PopupMenu(this.components);
            this.popupMenuTemplate = new PopupMenu(this.components);
            ((ISupportInitialize)(this.treeList)).BeginInit();
            ((ISupportInitialize)(this.imageCollection)).BeginInit();
            ((ISupportInitialize)(this.popUpBarManager)).BeginInit();
            ((ISupportInitialize)(this.imageCollectionMenu)).BeginInit();
            ((ISupportInitialize)(this.popupMenuSection)).BeginInit();
            ((ISupportInitialize)(this.popupMenuGroup)).BeginInit();
            ((ISupportInitialize)(this.popupMenuRoot)).BeginInit();
            ((ISupportInitialize)(this.popupMenuTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // colName
            // 
            this.colName.Caption = VALUE_CAPTION;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 113;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new TreeListColumn[] {
            this.colName});
            this.treeList.Dock = DockStyle.Fill;
            this.treeList.Location = new Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.SelectImageList = this.imageCollection;
            this.treeList.Size = new Size(212, 665);
            this.treeList.TabIndex = 9;
            this.treeList.ToolTipController = this.toolTipController;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // popUpBarManager
            // 
            this.popUpBarManager.DockingEnabled = false;
            this.popUpBarManager.Form = this;
            this.popUpBarManager.Images = this.imageCollectionMenu;
            this.popUpBarManager.Items.AddRange(new BarItem[] {
            this.barButtonItem_View,
            this.barButtonItem_Add,
            this.barButtonItem_Collapse,
            this.barButtonItem_ExpandAll,
            this.barButtonItem_Delete,
            this.barButtonItem_Duplicate});
            this.popUpBarManager.MaxItemId = 17;
            // 
            // imageCollectionMenu
            // 
            this.imageCollectionMenu.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollectionMenu.ImageStream")));
            // 
            // barButtonItem_View
            // 
            this.barButtonItem_View.Caption = "View";
            this.barButtonItem_View.Id = 0;
            this.barButtonItem_View.ImageIndex = 6;
            this.barButtonItem_View.Name = "barButtonItem_View";
            this.barButtonItem_View.ItemClick += new ItemClickEventHandler(this.bbView_ItemClick);
            // 
            // barButtonItem_Add
            // 
            this.barButtonItem_Add.Caption = "Add";
            this.barButtonItem_Add.Id = 4;
            this.barButtonItem_Add.ImageIndex = 0;
            this.barButtonItem_Add.Name = "barButtonItem_Add";
            this.barButtonItem_Add.ItemClick += new ItemClickEventHandler(this.bbAddNew_ItemClick);
            // 
            // barButtonItem_Collapse
            // 
            this.barButtonItem_Collapse.Caption = "Collapse All";
            this.barButtonItem_Collapse.Id = 6;
            this.barButtonItem_Collapse.ImageIndex = 3;
            this.barButtonItem_Collapse.Name = "barButtonItem_Collapse";
            this.barButtonItem_Collapse.ItemClick += new ItemClickEventHandler(this.barButtonItem_Collapse_ItemClick);
            // 
            // barButtonItem_ExpandAll
            // 
            this.barButtonItem_ExpandAll.Caption = "Expand All";
            this.barButtonItem_ExpandAll.Id = 7;
            this.barButtonItem_ExpandAll.ImageIndex = 2;
            this.barButtonItem_ExpandAll.Name = "barButtonItem_ExpandAll";
            this.barButtonItem_ExpandAll.ItemClick += new ItemClickEventHandler(this.barButtonItem_ExpandAll_ItemClick);
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.Caption = "Delete";
            this.barButtonItem_Delete.Id = 11;
            this.barButtonItem_Delete.ImageIndex = 1;
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.ItemClick += new ItemClickEventHandler(this.bbDelete_ItemClick);
            // 
            // barButtonItem_Duplicate
            // 
            this.barButtonItem_Duplicate.Caption = "Duplicate";
            this.barButtonItem_Duplicate.Id = 16;
            this.barButtonItem_Duplicate.ImageIndex = 5;
            this.barButtonItem_Duplicate.Name = "barButtonItem_Duplicate";
            this.barButtonItem_Duplicate.ItemClick += new ItemClickEventHandler(this.barButtonItem_Duplicate_ItemClick);
            // 
            // popupMenuSection
            // 
            this.popupMenuSection.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItem_View),
            new LinkPersistInfo(this.barButtonItem_Delete),
            new LinkPersistInfo(this.barButtonItem_Duplicate)});
            this.popupMenuSection.Manager = this.popUpBarManager;
            this.popupMenuSection.Name = "popupMenuSection";
            // 
            // popupMenuGroup
            // 
            this.popupMenuGroup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItem_Add)});
            this.popupMenuGroup.Manager = this.popUpBarManager;
            this.popupMenuGroup.Name = "popupMenuGroup";
            // 
            // popupMenuRoot
            // 
            this.popupMenuRoot.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItem_View),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItem_Add, BarItemPaintStyle.Standard),
            new LinkPersistInfo(this.barButtonItem_ExpandAll, true),
            new LinkPersistInfo(this.barButtonItem_Collapse)});
            this.popupMenuRoot.Manager = this.popUpBarManager;
            this.popupMenuRoot.Name = "popupMenuRoot";
            // 
            // popupMenuTemplate
            // 
            this.popupMenuTemplate.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItem_View),
            new LinkPersistInfo(this.barButtonItem_Delete),
            new LinkPersistInfo(this.barButtonItem_Duplicate),
            new LinkPersistInfo(this.barButtonItem_ExpandAll, true),
            new LinkPersistInfo(this.barButtonItem_Collapse)});
            this.popupMenuTemplate.Manager = this.popUpBarManager;
            this.popupMenuTemplate.Name = "popupMenuTemplate";
            // 
            // CustomizedTreeList
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.treeList);
            this.Name = "CustomizedTreeList";
            this.Size = new Size(212, 665);
            ((ISupportInitialize)(this.treeList)).EndInit();
            ((ISupportInitialize)(this.imageCollection)).EndInit();
            ((ISupportInitialize)(this.popUpBarManager)).EndInit();
            ((ISupportInitialize)(this.imageCollectionMenu)).EndInit();
            ((ISupportInitialize)(this.popupMenuSection)).EndInit();
            ((ISupportInitialize)(this.popupMenuGroup)).EndInit();
            ((ISupportInitialize)(this.popupMenuRoot)).EndInit();
            ((ISupportInitialize)(this.popupMenuTemplate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
