/*
 * A trend value for a node and stat type id.
 */
using System;

namespace Lorleno.Common.Models
{
    public class StatTrend
    {
        public long Id { get; set; }

        public long NodeId { get; set; }

        public Guid StatType { get; set; }

        public double Value { get; set; }
    }
}
