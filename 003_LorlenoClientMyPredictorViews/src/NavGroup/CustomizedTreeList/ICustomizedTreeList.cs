using System;
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Interface.Services;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList
{
    /// <summary>
    /// This is the design surface for common actions of customized tree list.
    /// </summary>
    public interface ICustomizedTreeList
    {
        /// <summary>
        /// Get the TreeList base control of the <see cref="ICustomizedTreeList"/>
        /// </summary>
        TreeList TreeList { get; }

        /// <summary>
        /// Get the root menu
        /// </summary>
        PopupMenu MenuRoot { get; }

        /// <summary>
        /// Get the template menu
        /// </summary>
        PopupMenu MenuTemplate { get; }

        /// <summary>
        /// Get the GroupNode menu
        /// </summary>
        PopupMenu MenuGroup { get; }

        /// <summary>
        /// The menu for section nodes
        /// </summary>
        PopupMenu MenuSection { get; }

        /// <summary>
        /// Get the tree list name column.
        /// </summary>
        TreeListColumn TreeListNameColumn { get; }
    }

    /// <summary>
    /// A node in the navigation tree. It links up through Parent and down through ChildNodes, and
    /// FindNode looks a node up by its Guid.
    /// </summary>
    public interface ITreeNodeData
    {
        ITreeNodeData Parent { get; }
        Guid Id { get; }
        NodeType Type { get; }
        NodeState State { get; }
        string Name { get; }
        string Description { get; }
        IList<ITreeNodeData> ChildNodes { get; }
        void Remove();
        /// <summary>
        /// Name and description are set together; there is no separate setter for either.
        /// </summary>
        void SetName(string name, string desciption);
        void SetState(NodeState state);
        /// <summary>
        /// Typed as object, so using it as a tree list node needs a cast.
        /// </summary>
        object TreeListNode { get; }
        ITreeNodeData FindNode(Guid id);
    }

    /// <summary>
    /// This NodeType is distinct from the one in McdmTreeList. Values are explicit, and each group
    /// kind is the item kind times 10 plus 1: Model 2 gives ModelGroup 21, Data 3 gives DataGroup
    /// 31, Strategy 4 gives StrategyGroup 41.
    /// </summary>
    public enum NodeType
    {
        Portfolio = 0,
        Template = 1,
        Model = 2,
        Data = 3,
        Strategy = 4,
        ModelGroup = 21,
        DataGroup = 31,
        StrategyGroup = 41,
        /// <summary>
        /// Unknown is 5, numerically between Strategy (4) and the group kinds (21 and up).
        /// </summary>
        Unknown = 5,
        /// <summary>
        /// The invisible top of the tree, above the portfolio.
        /// </summary>
        Root = 6
    }
}
