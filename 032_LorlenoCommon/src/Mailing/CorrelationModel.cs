/*
 * Carries the data for a correlation message: a node, the deviation found, its stat type and how
 * long it lasted.
 */
using System;
using Lorleno.Common.Models;

namespace Lorleno.Common.Mailing
{
    public class CorrelationModel
    {
        public TimeSpan Duration { get; set; }

        public NodeWithGroup Node { get; set; }

        public Deviation Notice { get; set; }

        public StatType StatType { get; set; }
    }
}
