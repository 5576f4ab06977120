namespace Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList
{
    using System;
    using System.Collections.Generic;

    using Lorleno.Client.MyPredictor.Interface.Services;

    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    using TreeNode = DevExpress.XtraTreeList.Nodes.TreeListNode;

    internal class SimpleNode : ITreeNodeData
    {
        private readonly ImageIndexHelper _helper;

        protected TreeNode _treeNode;

        /// <summary>
        /// Creates a child node: it joins the parent's ChildNodes and puts its tree row under the
        /// parent's row. The parent's TreeListNode must be a DevExpress tree node, or the cast in
        /// setParent fails.
        /// </summary>
        public SimpleNode(ITreeNodeData parent, Guid id, NodeType type, string name, string description, ImageIndexHelper helper)
            : this(id, type, name, description, helper)
        {
            setParent(parent);
        }

        /// <summary>
        /// Creates a top-level node: the null parent row puts the row at the root of the given tree
        /// list.
        /// </summary>
        public SimpleNode(TreeList treeList, Guid id, NodeType type, string name, string description, ImageIndexHelper helper)
            : this(id, type, name, description, helper)
        {
            appendTreeNode(treeList, null);
        }

        /// <summary>
        /// The two public constructors run this one first, so Name is already set when
        /// appendTreeNode uses it as the row's cell text.
        /// </summary>
        private SimpleNode(Guid id, NodeType type, string name, string description, ImageIndexHelper helper)
        {
            _helper = helper;

            Id = id;
            Type = type;
            Name = name;
            Description = description;
            ChildNodes = new List<ITreeNodeData>();
            State = NodeState.Normal;
        }

        public ITreeNodeData Parent { get; private set; }

        public Guid Id { get; private set; }

        public NodeType Type { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public IList<ITreeNodeData> ChildNodes { get; private set; }

        public NodeState State { get; private set; }

        public object TreeListNode { get { return _treeNode; } }

        /// <summary>
        /// Detaches the node from its parent's child list and from the tree list. Afterwards
        /// _treeNode is null, so SetState and TreeListNode no longer point to a row.
        /// </summary>
        public void Remove()
        {
            if (Parent != null)
            {
                Parent.ChildNodes.Remove(this);
                Parent = null;
            }

            _treeNode.TreeList.Nodes.Remove(_treeNode);
            _treeNode = null;
        }

        /// <summary>
        /// Only the properties change. The row's cell text was taken from Name when the row was
        /// appended and is not rewritten here.
        /// </summary>
        public void SetName(string name, string desciption)
        {
            Name = name;
            Description = desciption;
        }

        public void SetState(NodeState state)
        {
            State = state;
            // Both the normal and the selected image are set to the same index, so the icon does
            // not change when the row is selected.
            _treeNode.SelectImageIndex = _treeNode.ImageIndex = _helper.GetImageIndex(Type, State);

            // The new state is passed down to every descendant recursively.
            foreach (var node in ChildNodes)
            {
                node.SetState(state);
            }
        }

        private void setParent(ITreeNodeData parent)
        {
            Parent = parent;
            Parent.ChildNodes.Add(this);

            var parentNode = (TreeNode)Parent.TreeListNode;

            appendTreeNode(parentNode.TreeList, parentNode);
        }

        private void appendTreeNode(TreeList treeList, TreeNode parentNode)
        {
            _treeNode = treeList.AppendNode(new object[] { Name }, parentNode);
            // The tag links the tree row back to this object, so code holding the row can reach
            // the node data.
            _treeNode.Tag = this;
            // At this point ChildNodes is still empty, so this call sets only this row's starting
            // icon.
            SetState(NodeState.Normal);
        }

        /// <summary>
        /// Searches depth-first, checking this node before its children. It returns the first
        /// match, or null if no node in the subtree has the id.
        /// </summary>
        public ITreeNodeData FindNode(Guid id)
        {
            if (Id == id)
            {
                return this;
            }
            
            foreach (var node in ChildNodes)
            {
                var target = node.FindNode(id);
                if (target != null)
                {
                    return target;
                }
            }

            return null;
        }
    }
}
