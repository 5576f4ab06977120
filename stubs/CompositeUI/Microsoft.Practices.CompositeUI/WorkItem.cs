// Stand-in for Microsoft.Practices.CompositeUI.WorkItem: a container of services, items, smart parts, child
// WorkItems, workspaces, UI extension sites, commands and event topics; children see what their parents hold.
using System;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.UIElements;

namespace Microsoft.Practices.CompositeUI
{
    public class WorkItem : IDisposable
    {
        private readonly ItemStore store = new ItemStore();
        private EventTopicCollection eventTopics;

        public WorkItem()
        {
            Services = new ServiceCollection(this);
            Items = new ManagedObjectCollection<object>(this, store);
            SmartParts = new ManagedObjectCollection<object>(this, store);
            WorkItems = new ManagedObjectCollection<WorkItem>(this, store);
            Workspaces = new WorkspaceCollection(this);
            UIExtensionSites = new UIExtensionSiteCollection(this);
            Commands = new CommandCollection(this);
        }

        public WorkItem Parent { get; private set; }

        public WorkItem RootWorkItem
        {
            get { return Parent == null ? this : Parent.RootWorkItem; }
        }

        public string ID { get; internal set; }

        public ServiceCollection Services { get; private set; }
        public ManagedObjectCollection<object> Items { get; private set; }
        public ManagedObjectCollection<object> SmartParts { get; private set; }
        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }
        public WorkspaceCollection Workspaces { get; private set; }
        public UIExtensionSiteCollection UIExtensionSites { get; private set; }
        public CommandCollection Commands { get; private set; }

        /// <summary>Topics are shared by the whole WorkItem tree; the scope of a publication picks the subscribers.</summary>
        public EventTopicCollection EventTopics
        {
            get
            {
                if (Parent != null) return RootWorkItem.EventTopics;
                return eventTopics ?? (eventTopics = new EventTopicCollection());
            }
        }

        public WorkItemStatus Status { get; private set; }

        public void Run()
        {
            OnRunStarted();
        }

        /// <summary>
        /// The virtual is empty in this stub. In CAB, the WorkItem also raises its RunStarted event
        /// when a run starts.
        /// </summary>
        protected virtual void OnRunStarted()
        {
        }

        /// <summary>Called once the WorkItem sits in its parent and its own dependencies are injected.</summary>
        protected virtual void OnBuiltUp(string id)
        {
        }

        internal void InitializeAsChild(WorkItem parent, string id)
        {
            Parent = parent;
            ID = id;
            Builder.BuildUp(this, this);
            OnBuiltUp(id);
        }

        internal void InitializeAsRoot()
        {
            ID = Guid.NewGuid().ToString();
            Builder.BuildUp(this, this);
            OnBuiltUp(ID);
        }

        internal bool IsSelfOrAncestorOf(WorkItem other)
        {
            for (WorkItem current = other; current != null; current = current.Parent)
                if (current == this) return true;
            return false;
        }

        public void Terminate()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (Status == WorkItemStatus.Terminated) return;
            Status = WorkItemStatus.Terminated;
            // Terminating this stub only unwires the objects it holds and then drops them. It does
            // not terminate child WorkItems and does not dispose the items it owns, unlike CAB,
            // which terminates child WorkItems and disposes those items.
            foreach (var entry in store.Snapshot())
            {
                Builder.Unwire(entry.Value, this);
            }
            store.Clear();
            if (Parent != null) Parent.store.Remove(this);
        }
    }
}
