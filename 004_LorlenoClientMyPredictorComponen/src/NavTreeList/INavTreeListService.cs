/*
 * Service for editing and steering the navigation tree: add, remove or replace nodes, rename them,
 * set the highlighted node, read the focused one, and expand or collapse.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Component.NavTreeList
{
    public interface INavTreeListService
    {
        void AddNode(BaseNodeViewModel node);
        void RemoveNode(Guid id);
        void SetTreeList(IEnumerable<BaseNodeViewModel> nodes);
        void SetNodeName(Guid id, string name, string description);
        void SeletNode(Guid id);
        BaseNodeViewModel GetSelectedNode();
        IImageIndexHelper ImageIndexHelper { get; }
        void CollapseAll();
        void ExpandAll();
        void ExpandNode(Guid id, bool isExpandChild);
    }
}
