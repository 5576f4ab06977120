#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.CException;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Infrastructure.Interface;
using Constants = Lorleno.Client.MyPredictor.Interface.Constants;

#endregion


namespace Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList
{
    /// <summary>
    /// Customized tree list Presenter
    /// </summary>
    public class CustomizedTreeListPresenter : Presenter<ICustomizedTreeList>, INavTreeService
    {
        #region private members

        private ITreeNodeData _rootNode;
        private ImageIndexHelper _imageIndexHelper;

        #endregion


        #region Overridden function

        /// <summary>
        /// This function is called automatically by CAB when the View is set
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();

            // Create ImageIndex generator
            _imageIndexHelper = new ImageIndexHelper();

            // Add this Presenter as a service
            if (WorkItem.Services.Get<INavTreeService>() != null)
            {
                WorkItem.Services.Remove<INavTreeService>();
            }
            WorkItem.Services.Add<INavTreeService>(this);
        }

        /// <summary>
        /// Function called when WorkItem closes
        /// </summary>
        public override void OnCloseView()
        {
            // Remove this presenter as a service
            WorkItem.Services.Remove<INavTreeService>();

            base.OnCloseView();
        }

        #endregion


        #region INavTreeService Members

        /// <summary>
        /// Clear tree list
        /// </summary>
        public void ClearTreeList()
        {
            // BeginUnboundLoad and EndUnboundLoad bracket the clear so the tree list updates once
            // at the end rather than during the change.
            View.TreeList.BeginUnboundLoad();
            View.TreeList.Nodes.Clear();
            View.TreeList.EndUnboundLoad();
        }
        /// <summary>
        /// Update tree list with node info
        /// </summary>
        public void SetTreeList(INodeInfo nodeInfo)
        {
            View.TreeList.BeginUnboundLoad();
            View.TreeList.Nodes.Clear();

            // Store previous expansion state of templates
            Dictionary<Guid, Boolean> expandedTemplates = GetCurrentExpandedTemplates();

            // Create tree from node info
            _rootNode = CreateTreeNodeData(null, nodeInfo);

            // Expand the tree
            TreeListNode rootTreeListNode = _rootNode.TreeListNode as TreeListNode;
            if (rootTreeListNode != null)
            {
                rootTreeListNode.Expanded = true;
            }

            // Only direct children of the root get their state restored. Anything deeper is opened
            // by ExpandAll or left as created.
            foreach (ITreeNodeData child in _rootNode.ChildNodes)
            {
                TreeListNode treeListNode = child.TreeListNode as TreeListNode;
                if (treeListNode != null)
                {
                    // A template missing from the snapshot defaults to expanded, while known
                    // templates keep their previous state. Example: snapshot {A: false} and new
                    // data with A and B gives A collapsed and B fully expanded.
                    Boolean expanded = expandedTemplates.ContainsKey(child.Id) ? expandedTemplates[child.Id] : true;
                    if (expanded)
                    {
                        treeListNode.ExpandAll();
                    }
                }
            }

            // Clear FocusedNode in tree list to avoid tooltip problem (auto show up and fail to hide)
            View.TreeList.FocusedNode = null;

            // This closes the BeginUnboundLoad above, so every statement in between must not
            // return early or the tree list stays in load mode.
            View.TreeList.EndUnboundLoad();
        }
        /// <summary>
        /// Get current expanded template ids
        /// </summary>
        public Dictionary<Guid, Boolean> GetCurrentExpandedTemplates()
        {
            Dictionary<Guid, Boolean> expandedTemplates = new Dictionary<Guid, bool>();
            if (_rootNode != null)
            {
                foreach (ITreeNodeData child in _rootNode.ChildNodes)
                {
                    TreeListNode treeListNode = child.TreeListNode as TreeListNode;
                    // A child with no TreeListNode is recorded as expanded, matching the default
                    // used when the tree is rebuilt.
                    bool expanded = (treeListNode == null) || treeListNode.Expanded;
                    // Dictionary.Add throws ArgumentException if two root children share an Id.
                    expandedTemplates.Add(child.Id, expanded);
                }
            }
            return expandedTemplates;
        }
        /// <summary>
        /// Add node to tree list
        /// </summary>
        public void AddNode(Guid parentId, INodeInfo nodeInfo)
        {
            // The lookup starts from _rootNode, so the id must be in the current tree. An unknown
            // id throws CNoMatchException instead of being ignored.
            ITreeNodeData dParentNode = _rootNode.FindNode(parentId);
            if (dParentNode == null)
            {
                throw new CNoMatchException("ParentNode");
            }

            ITreeNodeData dChildNode = CreateTreeNodeData(dParentNode, nodeInfo);

            // The parent is opened so the new node is visible, then the new node's own subtree is
            // fully expanded.
            GetTreeListNode(dChildNode.Parent).Expanded = true;
            GetTreeListNode(dChildNode).ExpandAll();
        }
        /// <summary>
        /// Remove node from tree list
        /// </summary>
        public void RemoveNode(Guid id)
        {
            ITreeNodeData node = _rootNode.FindNode(id);
            if (node == null)
            {
                throw new CNoMatchException("Node");
            }

            node.Remove();
        }
        /// <summary>
        /// Set name for node in tree list
        /// </summary>
        public void SetNodeName(Guid id, String name, String description)
        {
            ITreeNodeData node = _rootNode.FindNode(id);
            if (node == null)
            {
                throw new CNoMatchException("Node");
            }

            GetTreeListNode(node)[View.TreeListNameColumn] = name; // Use operator[] to meet grid logic (modified indicator, etc.)

            // The data node is updated after the grid cell. Tooltips read Name and Description
            // from this object, not from the cell.
            node.SetName(name, description);
        }
        /// <summary>
        /// Set node visibility. Visible node will be shown under normal style; half visible node will be greyed out
        /// </summary>
        public void SetNodeState(Guid id, NodeState state)
        {
            ITreeNodeData node = _rootNode.FindNode(id);
            if (node == null)
            {
                throw new CNoMatchException("Node");
            }

            node.SetState(state);
        }
        /// <summary>
        /// Get node visibility. Visible node will be shown under normal style; half visible node will be greyed out
        /// </summary>
        public NodeState GetNodeState(Guid id)
        {
            ITreeNodeData node = _rootNode.FindNode(id);
            if (node == null)
            {
                throw new CNoMatchException("Node");
            }

            return node.State;
        }

        /// <summary>
        /// Get path info for a node
        /// </summary>
        public RootChainRecord GetNodePathChain(Guid id)
        {
            ITreeNodeData node = _rootNode.FindNode(id);
            if (node == null)
            {
                throw new CNoMatchException("Node");
            }

            return GetPathChain(node);
        }

        /// <summary>
        /// Selected node guid
        /// </summary>
        public Guid SelectedNodeId { get; private set; }
        /// <summary>
        /// Platform select some node
        /// </summary>
        public void SetSelectedNode(Guid id)
        {
            // The id is not checked against the tree. Refresh repaints so that drawing code can
            // reflect the new selection.
            SelectedNodeId = id;
            View.TreeList.Refresh();
        }
        #endregion


        #region Operation Related

        /// <summary>
        /// Ask platform to make changes when Add option is selected in node popup menu
        /// </summary>
        public void AskAddNew(ITreeNodeData data)
        {
            // The chain is built from the clicked group node. Its portfolio and template parts are
            // kept, and the record part is then replaced by the new record.
            RootChainRecord chainRecord = GetPathChain(data);

            // New record will use Guid.Empty as Id
            if (data.Type == NodeType.Root)
            {
                // Add new root
                chainRecord.RecordInfo = new RootInfo(Guid.Empty, RootType.Project);
                chainRecord.RecordDesc = new SectionDesc(string.Empty, string.Empty);
            }

            else if (data.Type == NodeType.DataGroup)
            {
                // Add new data
                chainRecord.RecordInfo = new RootInfo(Guid.Empty, RootType.Data);
                chainRecord.RecordDesc = new SectionDesc(string.Empty, string.Empty);
            }

            else if (data.Type == NodeType.ModelGroup)
            {
                // Add new model
                chainRecord.RecordInfo = new RootInfo(Guid.Empty, RootType.Model);
                chainRecord.RecordDesc = new SectionDesc(string.Empty, string.Empty);
            }

            else if (data.Type == NodeType.StrategyGroup)
            {
                // Add new strategy
                chainRecord.RecordInfo = new RootInfo(Guid.Empty, RootType.Strategy);
                chainRecord.RecordDesc = new SectionDesc(string.Empty, string.Empty);
            }

            else
            {
                // Only the four listed node types can be added to, and any other type throws.
                throw new CNoMatchException("NodeType");
            }

            // PublicationScope.WorkItem limits delivery to subscribers in this WorkItem.
            WorkItem.EventTopics[Constants.EventTopicNames.NAV_TREE_ASK_ADD].Fire(this, new RecordChainEventArg(chainRecord), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.WorkItem);
        }

        /// <summary>
        /// Ask platform to make changes when Remove option is selected in node popup menu
        /// </summary>
        public void AskRemove(ITreeNodeData data)
        {
            RootChainRecord chainRecord = GetPathChain(data);

            WorkItem.EventTopics[Constants.EventTopicNames.NAV_TREE_ASK_REMOVE].Fire(this, new RecordChainEventArg(chainRecord), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.WorkItem);
        }

        /// <summary>
        /// Ask platform to make changes when View option is selected in node popup menu
        /// </summary>
        public void AskViewNode(ITreeNodeData data)
        {
            // Group node has no tab page to respond.
            if (IsNodeTypeGroup(data.Type))
            {
                // Group nodes fire no event at all.
                return;
            }

            RootChainRecord chainRecord = GetPathChain(data);

            WorkItem.EventTopics[Constants.EventTopicNames.NAV_TREE_ASK_VIEW].Fire(this, new RecordChainEventArg(chainRecord), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.WorkItem);
        }

        /// <summary>
        /// Ask platform to make changes when Duplicate option is selected in node popup menu
        /// </summary>
        public void AskDuplicateNode(ITreeNodeData data)
        {
            RootChainRecord chainRecord = GetPathChain(data);

            WorkItem.EventTopics[Constants.EventTopicNames.NAV_TREE_ASK_DUPLICATE].Fire(this, new RecordChainEventArg(chainRecord), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.WorkItem);
        }

        /// <summary>
        /// Ask platform to make changes when Select option is selected in node popup menu
        /// </summary>
        public void AskSelectNode(ITreeNodeData data)
        {
            RootChainRecord chainRecord = GetPathChain(data);

            WorkItem.EventTopics[Constants.EventTopicNames.NAV_TREE_SELECT].Fire(this, new RecordChainEventArg(chainRecord), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.WorkItem);
        }

        /// <summary>
        /// Show context menu for ITreeNodeData
        /// </summary>
        public void ShowMenu(ITreeNodeData dNode, Point mousePosition)
        {
            // The checks run in order leaf, group, root, template. A node type matching none of
            // them, such as Portfolio, gets no menu.
            if (IsNodeTypeLeaf(dNode.Type))
            {
                HideDemoMenus(dNode, View.MenuSection);
                View.MenuSection.ShowPopup(mousePosition);
            }
            else if (IsNodeTypeGroup(dNode.Type))
            {
                HideDemoMenus(dNode, View.MenuGroup);
                View.MenuGroup.ShowPopup(mousePosition);
            }
            else if (dNode.Type == NodeType.Root)
            {
                HideDemoMenus(dNode, View.MenuRoot);
                View.MenuRoot.ShowPopup(mousePosition);
            }
            else if (dNode.Type == NodeType.Template)
            {
                HideDemoMenus(dNode, View.MenuTemplate);
                View.MenuTemplate.ShowPopup(mousePosition);
            }
        }

        private void HideDemoMenus(ITreeNodeData dNode, DevExpress.XtraBars.PopupMenu popupMenu)
        {
            // display all item by default
            foreach (DevExpress.XtraBars.BarItemLink link in popupMenu.ItemLinks)
            {
                // The same PopupMenu is reused for every node, so visibility is reset on each
                // call. Otherwise items hidden by an earlier call would stay hidden.
                link.Visible = true;
            }

            // if normal mode, nothing needs to be done, return.
            if (ProductMode == Infrastructure.Interface.Constants.ProductMode.Normal)
            {
                return;
            }

            // node's relative operations that are not allowed in demo edition.
            var toHides = new List<string> {"Add","Duplicate", "Delete"};
            foreach (DevExpress.XtraBars.BarItemLink link in popupMenu.ItemLinks)
            {
                // Matching is by exact caption text. Renaming a menu item changes whether it is
                // hidden outside normal mode.
                if (toHides.Contains(link.Caption))
                {
                    link.Visible = false;
                }
            }
        }

        #endregion


        #region Create TreeNodeData from NodeInfo

        /// <summary>
        /// Create ITreeNodeData from NodeInfo and add it to TreeList
        /// If parent is null, create root for it.
        /// </summary>
        public ITreeNodeData CreateTreeNodeData(ITreeNodeData parent, INodeInfo nodeInfo)
        {
            if (nodeInfo.Type == RootType.Portfolio)
            {
                // The parent argument is ignored here. A portfolio is always attached directly to
                // the TreeList as a top-level node.
                SimpleNode node = new SimpleNode(View.TreeList, nodeInfo.Id, NodeType.Portfolio, nodeInfo.Name, nodeInfo.Description, _imageIndexHelper);
                foreach (INodeInfo childNode in nodeInfo.ChildNodes)
                {
                    CreateTreeNodeData(node, childNode);
                }
                return node;
            }

            else if (nodeInfo.Type == RootType.Project)
            {
                SimpleNode node = new SimpleNode(parent, nodeInfo.Id, NodeType.Template, nodeInfo.Name, nodeInfo.Description, _imageIndexHelper);

                // Create static group nodes
                new SimpleNode(node, Guid.Empty, NodeType.DataGroup, "Data", "Data group.", _imageIndexHelper);
                new SimpleNode(node, Guid.Empty, NodeType.ModelGroup, "Model", "Model group.", _imageIndexHelper);
                new SimpleNode(node, Guid.Empty, NodeType.StrategyGroup, "Strategy", "Strategy group.", _imageIndexHelper);

                // Create data nodes from nodeInfo
                foreach (INodeInfo childNode in nodeInfo.ChildNodes.Where(o => o.Type == RootType.Data).ToArray())
                {
                    CreateTreeNodeData(node, childNode);
                }

                // Create model nodes from nodeInfo
                foreach (INodeInfo childNode in nodeInfo.ChildNodes.Where(o => o.Type == RootType.Model).ToArray())
                {
                    CreateTreeNodeData(node, childNode);
                }

                // Create strategy nodes from nodeInfo
                foreach (INodeInfo childNode in nodeInfo.ChildNodes.Where(o => o.Type == RootType.Strategy).ToArray())
                {
                    CreateTreeNodeData(node, childNode);
                }

                return node;
            }

            else if (nodeInfo.Type == RootType.Data)
            {
                // parent must be a template node. Single throws if there is no DataGroup child or
                // more than one.
                SimpleNode node = new SimpleNode(parent.ChildNodes.Single(o => o.Type == NodeType.DataGroup), nodeInfo.Id,
                    NodeType.Data, nodeInfo.Name, nodeInfo.Description, _imageIndexHelper);
                foreach (INodeInfo childNode in nodeInfo.ChildNodes)
                {
                    CreateTreeNodeData(node, childNode);
                }
                return node;
            }

            else if (nodeInfo.Type == RootType.Model)
            {
                // First throws if there is no ModelGroup child. If there are several, the first
                // one is used.
                SimpleNode node = new SimpleNode(parent.ChildNodes.First(o => o.Type == NodeType.ModelGroup), nodeInfo.Id,
                    NodeType.Model, nodeInfo.Name, nodeInfo.Description, _imageIndexHelper);
                foreach (INodeInfo childNode in nodeInfo.ChildNodes)
                {
                    CreateTreeNodeData(node, childNode);
                }
                return node;
            }

            else if (nodeInfo.Type == RootType.Strategy)
            {
                // Single throws if there is no StrategyGroup child or more than one.
                SimpleNode node = new SimpleNode(parent.ChildNodes.Single(o => o.Type == NodeType.StrategyGroup), nodeInfo.Id,
                    NodeType.Strategy, nodeInfo.Name, nodeInfo.Description, _imageIndexHelper);
                foreach (INodeInfo childNode in nodeInfo.ChildNodes)
                {
                    CreateTreeNodeData(node, childNode);
                }
                return node;
            }

            else
            {
                // RootType.None and any other unlisted type throw.
                throw new CNoMatchException("nodeInfo.Type");
            }
        }

        #endregion


        #region Help functions

        /// <summary>
        /// Get ChainInfo from ITreeNodeData
        /// </summary>
        public RootChainRecord GetPathChain(ITreeNodeData data)
        {
            RootChainRecord chainRecord = new RootChainRecord();

            // Valid for selected node, without consider record change
            if (data.Type == NodeType.Portfolio)
            {
                // A portfolio is both the record and the portfolio of its own chain.
                ITreeNodeData selectedNode = data;
                chainRecord.RecordInfo = new RootInfo(selectedNode.Id, RootType.Portfolio);
                chainRecord.RecordDesc = new SectionDesc(selectedNode.Name, selectedNode.Description);

                chainRecord.PortfolioInfo = new RootInfo(selectedNode.Id, RootType.Portfolio);
                chainRecord.PortfolioDesc = new SectionDesc(selectedNode.Name, selectedNode.Description);
            }
            else if (data.Type == NodeType.Template)
            {
                ITreeNodeData selectedNode = data;
                chainRecord.RecordInfo = new RootInfo(selectedNode.Id, RootType.Project);
                chainRecord.RecordDesc = new SectionDesc(selectedNode.Name, selectedNode.Description);

                chainRecord.TemplateInfo = new RootInfo(selectedNode.Id, RootType.Project);
                chainRecord.TemplateDesc = new SectionDesc(selectedNode.Name, selectedNode.Description);

                // This assumes a template's parent is the portfolio node, as CreateTreeNodeData
                // builds it.
                ITreeNodeData dPortfolioNode = data.Parent;
                chainRecord.PortfolioInfo = new RootInfo(dPortfolioNode.Id, RootType.Portfolio);
                chainRecord.PortfolioDesc = new SectionDesc(dPortfolioNode.Name, dPortfolioNode.Description);
            }
            else if (data.Type == NodeType.DataGroup || data.Type == NodeType.ModelGroup || data.Type == NodeType.StrategyGroup)
            {
                RootType rootType = RootType.None;
                if (data.Type == NodeType.DataGroup)
                {
                    rootType = RootType.Data;
                }
                else if (data.Type == NodeType.ModelGroup)
                {
                    rootType = RootType.Model;
                }
                else if (data.Type == NodeType.StrategyGroup)
                {
                    rootType = RootType.Strategy;
                }

                ITreeNodeData selectedNode = data;
                // For a group the record Id is Guid.Empty, because group nodes are created with
                // that Id.
                chainRecord.RecordInfo = new RootInfo(selectedNode.Id, rootType);
                chainRecord.RecordDesc = new SectionDesc(selectedNode.Name, selectedNode.Description);

                // The path is fixed: group, then template, then portfolio. A group under any other
                // parent gives a wrong chain.
                ITreeNodeData dTemplateNode = data.Parent;
                chainRecord.TemplateInfo = new RootInfo(dTemplateNode.Id, RootType.Project);
                chainRecord.TemplateDesc = new SectionDesc(dTemplateNode.Name, dTemplateNode.Description);

                ITreeNodeData dPortfolioNode = data.Parent.Parent;
                chainRecord.PortfolioInfo = new RootInfo(dPortfolioNode.Id, RootType.Portfolio);
                chainRecord.PortfolioDesc = new SectionDesc(dPortfolioNode.Name, dPortfolioNode.Description);
            }

            else if (data.Type == NodeType.Data || data.Type == NodeType.Model || data.Type == NodeType.Strategy)
            {
                RootType rootType = RootType.None;
                if (data.Type == NodeType.Data)
                {
                    rootType = RootType.Data;
                }
                else if (data.Type == NodeType.Model)
                {
                    rootType = RootType.Model;
                }
                else if (data.Type == NodeType.Strategy)
                {
                    rootType = RootType.Strategy;
                }

                ITreeNodeData selectedNode = data;
                chainRecord.RecordInfo = new RootInfo(selectedNode.Id, rootType);
                chainRecord.RecordDesc = new SectionDesc(selectedNode.Name, selectedNode.Description);

                // A leaf sits three levels below the portfolio. Example: Data node, then
                // DataGroup, then Template, then Portfolio, so Parent.Parent is the template.
                ITreeNodeData dTemplateNode = data.Parent.Parent;
                chainRecord.TemplateInfo = new RootInfo(dTemplateNode.Id, RootType.Project);
                chainRecord.TemplateDesc = new SectionDesc(dTemplateNode.Name, dTemplateNode.Description);

                ITreeNodeData dPortfolioNode = data.Parent.Parent.Parent;
                chainRecord.PortfolioInfo = new RootInfo(dPortfolioNode.Id, RootType.Portfolio);
                chainRecord.PortfolioDesc = new SectionDesc(dPortfolioNode.Name, dPortfolioNode.Description);
            }

            else
            {
                throw new CNoMatchException("NodeType");
            }

            return chainRecord;
        }

        /// <summary>
        /// Convenient function, cast Tag in TreeListNode to ITreeNodeData
        /// </summary>
        public ITreeNodeData GetTreeNodeData(TreeListNode treeNode)
        {
            // A null Tag yields null. A Tag of any other type throws InvalidCastException.
            return (ITreeNodeData)treeNode.Tag;
        }

        /// <summary>
        /// Convenient function, cast TreeListNode in ITreeNodeData to TreeListNode
        /// </summary>
        public TreeListNode GetTreeListNode(ITreeNodeData treeNodeData)
        {
            // A null TreeListNode yields null. Any other type throws InvalidCastException.
            return (TreeListNode)treeNodeData.TreeListNode;
        }

        /// <summary>
        /// Convenient function, to create tooltip for a node in tree
        /// </summary>
        public void CreateToolTip(ToolTipControllerGetActiveObjectInfoEventArgs e, TreeListHitInfo info, ITreeNodeData node)
        {
            string title = node.Name;
            string text = node.Description;

            // The tooltip is anchored to the hit-tested node, while its title and text come from
            // the data node passed in.
            e.Info = ToolTipHelper.CreateToolTip(info.Node, title, text);
        }

        /// <summary>
        /// Check if node type is a leaf
        /// </summary>
        public Boolean IsNodeTypeLeaf(NodeType type)
        {
            if (type == NodeType.Data || type == NodeType.Model || type == NodeType.Strategy)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if node type is a group
        /// </summary>
        public Boolean IsNodeTypeGroup(NodeType type)
        {
            if (type == NodeType.DataGroup || type == NodeType.ModelGroup || type == NodeType.StrategyGroup)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
