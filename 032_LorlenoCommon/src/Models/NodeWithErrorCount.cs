/*
 * Per-node error counts with a total, an optional alert and event id, and a message.
 */
namespace Lorleno.Common.Models
{
    public class NodeWithErrorCount
    {
        public long? AlertId { get; set; }

        public long NodeId { get; set; }

        public long ErrorsCount { get; set; }

        public long? EventId { get; set; }

        public string Message { get; set; }

        public long TotalCount { get; set; }
    }
}
