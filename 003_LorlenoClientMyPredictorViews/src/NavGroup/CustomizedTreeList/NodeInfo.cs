/*
 * Describes one node for the navigation tree: an id, a root type, a name, a description and its
 * children. The values are set once through the constructor. The child list starts empty, and
 * callers fill it through the list itself.
 */
namespace Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList
{
    using System;
    using System.Collections.Generic;

    using Lorleno.Client.MyPredictor.Component.Sections.Root;
    using Lorleno.Client.MyPredictor.Interface.Services;

    public class NodeInfo : INodeInfo
    {
        public NodeInfo(Guid id, RootType type, string name, string description)
        {
            Name = name;
            Description = description;
            Id = id;
            Type = type;
            ChildNodes = new List<INodeInfo>();
        }

        public Guid Id { get; private set; }

        public RootType Type { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public IList<INodeInfo> ChildNodes { get; private set; }
    }
}
