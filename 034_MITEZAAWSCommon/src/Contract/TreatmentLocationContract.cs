/*
 * Records the cost of one named treatment in a given year, together with its location and asset
 * type.
 */
namespace MITEZA.AWS.Common.Contract
{
    public class TreatmentLocationContract
    {
        /// <summary>
        /// Leaves every field at its default so the setters can fill it in.
        /// </summary>
        public TreatmentLocationContract() { }

        public TreatmentLocationContract(int year, string name, double cost, string location, string assetType)
        {
            Year = year;
            Cost = cost;
            Name = name;
            Location = location;
            AssetType = assetType;
        }

        public int Year { get; set; }
        public string Name { get; set; }
        public double Cost { get; set; }
        public string Location { get; set; }
        public string AssetType { get; set; }
 
    }
}
