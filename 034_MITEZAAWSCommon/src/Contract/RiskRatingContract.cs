/*
 * Describes one risk rating: its RiskHierarchy level, a Label and optional integer Min and Max
 * bounds, set either through the properties or through the four-argument constructor.
 */
namespace MITEZA.AWS.Common.Contract
{
    public class RiskRatingContract
    {
        public RiskRatingContract()
        {
        }

        public RiskRatingContract(int hr, string label, int? min, int? max)
        {
            RiskHierarchy = hr;
            Label = label;
            Min = min;
            Max = max;
        }

        public int RiskHierarchy { get; set; }
        public string Label { get; set; }
        public int? Min { get; set; }
        public int? Max { get; set; }
    }
}
