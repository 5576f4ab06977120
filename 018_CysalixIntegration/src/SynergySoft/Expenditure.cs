using System;
using FileHelpers;

namespace Cysalix.Integration.SynergySoft
{
    /// <summary>
    /// One line of the expenditure CSV read from SynergySoft: the actual cost of a completed work order or
    /// treatment. The completed date is kept as a date only, and a blank one is null.
    /// </summary>
    [DelimitedRecord(",")]
    [IgnoreEmptyLines]
    public class Expenditure
    {
        public int ItemNumber;

        [FieldTrim(TrimMode.Both)]
        public string Type;

        public double ActualCost;

        [FieldConverter(typeof(DateOnlyConverter))]
        public DateTime? CompletedDate;

        public Expenditure()
        {
        }

        public Expenditure(int itemNumber, string type, double actualCost, DateTime? completedDate)
        {
            ItemNumber = itemNumber;
            Type = type;
            ActualCost = actualCost;
            CompletedDate = completedDate;
        }
    }
}
