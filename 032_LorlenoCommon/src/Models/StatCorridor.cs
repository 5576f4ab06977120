/*
 * A stat corridor row: minimum and maximum values for a node, stat type, time resolution and cell
 * index.
 */
using Lorleno.Common.Helpers;

namespace Lorleno.Common.Models
{
    public class StatCorridor
    {
        public long Id { get; set; }

        public long NodeId { get; set; }

        public IStatType StatType { get; set; }

        public TimeResolution TimeResolution { get; set; }

        public double MaxValue { get; set; }

        public double MinValue { get; set; }

        public int CellIndex { get; set; }
    }
}
