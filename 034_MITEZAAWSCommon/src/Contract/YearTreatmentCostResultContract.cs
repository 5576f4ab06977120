/*
 * YearTreatmentCostContract collects TreatmentCostContract rows, each built by Add from a year, a
 * treatment name, a cost, a group and a funding source. The rows stay in the order they were
 * added.
 */
using System.Collections.Generic;

namespace MITEZA.AWS.Common.Contract
{
    public class YearTreatmentCostContract
    {
        /// <summary>
        /// recordCount only reserves capacity: the list starts empty, and a negative count makes
        /// the List constructor throw.
        /// </summary>
        public YearTreatmentCostContract(int recordCount)
        {
            Records = new List<TreatmentCostContract>(recordCount);
        }
        public List<TreatmentCostContract> Records { get; set; }

        /// <summary>
        /// Arguments are passed in constructor order, and no check is made for repeated year and
        /// treatment pairs.
        /// </summary>
        public void Add(int year, string treatmentName, double treatmentCost, string treatmentGroup,  string fundingSource)
        {
            Records.Add(new TreatmentCostContract(year, treatmentName, treatmentCost, treatmentGroup,  fundingSource));
        }
    }

    public class TreatmentCostContract
    {
        /// <summary>
        /// Leaves every field at its default so the setters can fill it in.
        /// </summary>
        public TreatmentCostContract() { }

        public TreatmentCostContract(int year, string name, double cost, string group, string fundingSource)
        {
            Year = year;
            Cost = cost;
            Name = name;
            Group = group;
            FundingSource = fundingSource;
        }

        public int Year { get; set; }
        public string Name { get; set; }
        public double Cost { get; set; }
        public string Group { get; set; }
        public string FundingSource { get; set; }
    }
}
