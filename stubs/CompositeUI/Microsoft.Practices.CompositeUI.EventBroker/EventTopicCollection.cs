// Stand-in for Microsoft.Practices.CompositeUI.EventBroker's topic collection: topics by name, made on first use.
using System.Collections.Generic;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    public class EventTopicCollection
    {
        private readonly Dictionary<string, EventTopic> topics = new Dictionary<string, EventTopic>();

        public EventTopic this[string topicName]
        {
            get
            {
                lock (topics)
                {
                    EventTopic topic;
                    if (!topics.TryGetValue(topicName, out topic))
                    {
                        topic = new EventTopic(topicName);
                        topics.Add(topicName, topic);
                    }
                    return topic;
                }
            }
        }

        public bool Contains(string topicName)
        {
            lock (topics) return topics.ContainsKey(topicName);
        }

        internal void RemoveSubscriber(object subscriber)
        {
            List<EventTopic> all;
            lock (topics) all = new List<EventTopic>(topics.Values);
            foreach (EventTopic topic in all) topic.RemoveSubscriber(subscriber);
        }
    }
}
