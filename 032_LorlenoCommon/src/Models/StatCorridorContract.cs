/*
 * One corridor point: a time with an upper and a lower bound.
 */
using System;

namespace Lorleno.Common.Models
{
    public class StatCorridorContract
    {
        public DateTime Time { get; set; }

        public double UpperBound { get; set; }

        public double LowerBound { get; set; }
    }
}
