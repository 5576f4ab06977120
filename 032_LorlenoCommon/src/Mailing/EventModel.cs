/*
 * Holds the data for an event email on top of the shared email fields. It carries the event, its
 * affected nodes and parent nodes, whether the error is new, the previous error time, a count of
 * similar events, and free-form string data.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Models;

namespace Lorleno.Common.Mailing
{
    public class EventModel : EmailModel
    {
        public NodeComment Comment { get; set; }

        public Event Error { get; set; }

        public long Id { get; set; }

        public bool IsNewError { get; set; }

        public NodeWithGroup[] Nodes { get; set; }

        public Node[] Parents { get; set; }

        public DateTime PreviousErrorTime { get; set; }

        public int SimilarCount { get; set; }

        public Dictionary<string, string> Data { get; set; }
    }
}
