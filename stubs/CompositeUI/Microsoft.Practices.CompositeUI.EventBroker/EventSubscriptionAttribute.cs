// Stand-in for Microsoft.Practices.CompositeUI.EventBroker.EventSubscriptionAttribute: the method receives the topic's publications.
using System;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic)
            : this(topic, ThreadOption.Publisher)
        {
        }

        public EventSubscriptionAttribute(string topic, ThreadOption threadOption)
        {
            Topic = topic;
            Thread = threadOption;
        }

        public string Topic { get; private set; }
        public ThreadOption Thread { get; set; }
    }
}
