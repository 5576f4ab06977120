/*
 * Chooses whether funding is allocated without constraint or by custom rules.
 */
namespace MITEZA.Simulation.Object.Enum
{
    public enum FundingAllocationMethod
    {
        Unconstrained = 0,
        Custom = 1,
    }
}
