/*
 * A single value at a time.
 */
using System;

namespace Lorleno.Common.Models
{
    public class TimePoint
    {
        public DateTime Time { get; set; }

        public double Value { get; set; }
    }
}
