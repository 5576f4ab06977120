// Stand-in for Microsoft.Practices.CompositeUI.EventBroker.EventTopicException: the exceptions subscribers threw during one publication.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    public class EventTopicException : Exception
    {
        public EventTopicException(EventTopic topic, IList<Exception> exceptions)
            : base("One or more exceptions occurred while firing the topic '" + topic.Name + "': " + exceptions[0].Message, exceptions[0])
        {
            Topic = topic;
            Exceptions = new ReadOnlyCollection<Exception>(exceptions);
        }

        public EventTopic Topic { get; private set; }
        public ReadOnlyCollection<Exception> Exceptions { get; private set; }
    }
}
