/*
 * A stat alert with its start, optional end, event group and data text.
 */
using System;

namespace Lorleno.Common.Models
{
    public class StatAlert
    {
        public long Id { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public long EventGroup { get; set; }

        public string Data { get; set; }
    }
}
