/*
 * Stored corridor state for a node and stat type id: lower and upper periods, Mean, Mean2, Sigma,
 * a count weight, a cell index, a calculation count and the last point time.
 */
using System;
using Lorleno.Common.Enums;

namespace Lorleno.Common.Models
{
    public class StatCorridorInternal
    {
        public long NodeId { get; set; }

        public Guid StatType { get; set; }

        public TimePeriod LowerPeriod { get; set; }

        public TimePeriod UpperPeriod { get; set; }

        public double Mean { get; set; }

        public double Mean2 { get; set; }

        public double Sigma { get; set; }

        public double CountWeight { get; set; }

        public int CellIndex { get; set; }

        public int CalcCount { get; set; }

        public DateTime LastPointTime { get; set; }
    }
}
