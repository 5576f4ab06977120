/*
 * FundingResultContract collects one FundingContract row per call to Add, and Add passes its eight
 * values in the same order as the FundingContract constructor. Each row holds a year's budget,
 * surplus and cost breakdown.
 */
using System.Collections.Generic;

namespace MITEZA.AWS.Common.Contract
{
    public class FundingResultContract
    {
        /// <summary>
        /// numYear only sets the list's starting capacity: the list starts empty, and a negative
        /// value makes the List constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public FundingResultContract(int numYear)
        {
            FundingRecords =  new List<FundingContract>(numYear);
        }

        public List<FundingContract> FundingRecords { get; set; }

        /// <summary>
        /// Years are not checked for order or duplicates. The maintenanceCost value is stored in
        /// MCost and environmentalCost in EnvCost.
        /// </summary>
        public void Add(int year, double budget, double surplus, double opCost, double treatmentCost, double maintenanceCost,
            double userCost, double environmentalCost)
        {
            FundingRecords.Add(new FundingContract(year, budget, surplus, opCost, treatmentCost, maintenanceCost, userCost, environmentalCost));
        }
    }

    public class FundingContract
    {
        /// <summary>
        /// Gives a zero-valued row whose properties can be filled in through the setters.
        /// </summary>
        public FundingContract() { }

        public FundingContract(int year, double budget, double surplus, double opCost, double treatmentCost, double mCost,
            double userCost, double envCost)
        {
            Year = year;
            Budget = budget;
            Surplus = surplus;
            OpCost = opCost;
            TreatmentCost = treatmentCost;
            MCost = mCost;
            UserCost = userCost;
            EnvCost = envCost;
        }

        public int Year { get; set; }
        public double Budget { get; set; }
        public double Surplus { get; set; }
        public double OpCost { get; set; }
        public double TreatmentCost { get; set; }
        public double MCost { get; set; }
        public double UserCost { get; set; }
        public double EnvCost { get; set; }
        
    }
}
