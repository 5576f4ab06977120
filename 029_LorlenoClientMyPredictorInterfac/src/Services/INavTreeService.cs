/*
 * Declares a service that builds and edits a navigation tree of nodes keyed by Guid, plus the node
 * state enum and the node shape it consumes. SetTreeList takes one root INodeInfo; AddNode and
 * RemoveNode change single nodes, and names, states and selection are set per id.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Interface.Services {
    public interface INavTreeService {
        void AddNode(Guid parentId, INodeInfo dNode);

        void RemoveNode(Guid id);

        void ClearTreeList();

        void SetTreeList(INodeInfo rootNode);

        void SetNodeName(Guid id, string name, string description);

        void SetNodeState(Guid id, NodeState type);

        void SetSelectedNode(Guid id);

        /// <summary>
        /// Standard is the enum's first member, so default(NodeState) is Standard.
        /// </summary>
        NodeState GetNodeState(Guid id);

        RootChainRecord GetNodePathChain(Guid id);

        Guid SelectedNodeId { get; }
    }

    /// <summary>
    /// The state of a tree node: Normal when created, OnPersistant while its record is being saved.
    /// </summary>
    public enum NodeState { Standard, Normal, OnPersistant }

    /// <summary>
    /// A node gives its Guid, type, name and description, and its ChildNodes list nests further
    /// nodes, so one root describes a whole tree.
    /// </summary>
    public interface INodeInfo {
        Guid Id { get; }
        RootType Type { get; }
        string Name { get; }
        string Description { get; }
        IList<INodeInfo> ChildNodes { get; }
    }
}
