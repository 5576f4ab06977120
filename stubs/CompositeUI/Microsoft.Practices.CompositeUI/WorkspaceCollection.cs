// Stand-in for the workspace collection of a WorkItem: workspaces by name, found up the WorkItem chain.
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI
{
    public class WorkspaceCollection
    {
        private readonly WorkItem workItem;
        private readonly Dictionary<string, IWorkspace> workspaces = new Dictionary<string, IWorkspace>();

        internal WorkspaceCollection(WorkItem workItem)
        {
            this.workItem = workItem;
        }

        public IWorkspace this[string name]
        {
            get { return Get(name, true); }
        }

        public void Add(IWorkspace workspace, string name)
        {
            workspaces[name] = workspace;
        }

        public bool Contains(string name)
        {
            return Get(name, true) != null;
        }

        public void Remove(string name)
        {
            workspaces.Remove(name);
        }

        internal IWorkspace Get(string name, bool searchParents)
        {
            IWorkspace workspace;
            if (workspaces.TryGetValue(name, out workspace)) return workspace;
            return searchParents && workItem.Parent != null ? workItem.Parent.Workspaces.Get(name, true) : null;
        }
    }
}
