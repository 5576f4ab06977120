// Stand-in for Microsoft.Practices.CompositeUI.EventBroker.EventTopic: delivers a publication to the subscribers
// in its scope, on the thread each asked for, and gathers what they throw into one EventTopicException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    public class EventTopic
    {
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public EventTopic(string name)
        {
            Name = name;
            Enabled = true;
        }

        public string Name { get; private set; }
        public bool Enabled { get; set; }

        public int SubscriptionCount
        {
            get { lock (subscriptions) return subscriptions.Count; }
        }

        internal void AddSubscription(object subscriber, MethodInfo handler, WorkItem workItem, ThreadOption threadOption)
        {
            lock (subscriptions)
            {
                subscriptions.Add(new Subscription
                {
                    Subscriber = subscriber,
                    Handler = handler,
                    WorkItem = workItem,
                    ThreadOption = threadOption,
                    Context = SynchronizationContext.Current,
                    ThreadId = Thread.CurrentThread.ManagedThreadId
                });
            }
        }

        internal void RemoveSubscriber(object subscriber)
        {
            lock (subscriptions) subscriptions.RemoveAll(s => ReferenceEquals(s.Subscriber, subscriber));
        }

        public void Fire(object sender, EventArgs e, WorkItem workItem, PublicationScope scope)
        {
            if (!Enabled) return;
            List<Subscription> targets;
            lock (subscriptions)
            {
                targets = subscriptions.Where(s => InScope(s.WorkItem, workItem, scope)).ToList();
            }
            List<Exception> exceptions = new List<Exception>();
            foreach (Subscription subscription in targets)
            {
                subscription.Deliver(sender, e, exceptions);
            }
            if (exceptions.Count > 0)
            {
                throw new EventTopicException(this, exceptions);
            }
        }

        private static bool InScope(WorkItem subscriberWorkItem, WorkItem publisherWorkItem, PublicationScope scope)
        {
            switch (scope)
            {
                case PublicationScope.Global:
                    return true;
                case PublicationScope.Descendants:
                    return publisherWorkItem != null && publisherWorkItem.IsSelfOrAncestorOf(subscriberWorkItem);
                default:
                    return subscriberWorkItem == publisherWorkItem;
            }
        }

        private class Subscription
        {
            /// <summary>
            /// This is a strong reference, so a subscriber stays reachable until RemoveSubscriber
            /// runs, whereas CAB's EventTopic holds subscribers weakly.
            /// </summary>
            public object Subscriber;
            public MethodInfo Handler;
            public WorkItem WorkItem;
            public ThreadOption ThreadOption;
            public SynchronizationContext Context;
            public int ThreadId;

            public void Deliver(object sender, EventArgs e, List<Exception> exceptions)
            {
                switch (ThreadOption)
                {
                    case ThreadOption.Background:
                        ThreadPool.QueueUserWorkItem(state => Invoke(sender, e, new List<Exception>()));
                        break;
                    case ThreadOption.UserInterface:
                        if (Context != null && Thread.CurrentThread.ManagedThreadId != ThreadId)
                            Context.Send(state => Invoke(sender, e, exceptions), null);
                        else
                            Invoke(sender, e, exceptions);
                        break;
                    default:
                        Invoke(sender, e, exceptions);
                        break;
                }
            }

            private void Invoke(object sender, EventArgs e, List<Exception> exceptions)
            {
                try
                {
                    Handler.Invoke(Subscriber, new object[] { sender, e });
                }
                catch (TargetInvocationException ex)
                {
                    exceptions.Add(ex.InnerException);
                }
            }
        }
    }
}
