/*
 * One asset's forced treatment, giving the year, the forced cost and a skip-prior-year flag.
 */
namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface IForceTreatment
    {
        string AssetUniqueId { get; set; }
        double ForcedCost { get; set; }
        bool IsSkippingPriorYear { get; set; }
        int Year { get; set; }
    }
}
