/*
 * Average, maximum and sum for a stat type id at a time.
 */
using System;

namespace Lorleno.Common.Models
{
    public class TimeAggregate
    {
        public double Avg { get; set; }

        public double Max { get; set; }

        public double Sum { get; set; }

        public Guid StatType { get; set; }

        public DateTime Time { get; set; }
    }
}
