/*
 * Marks funding as custom or default; Custom is 0, so it is the default value.
 */
namespace MITEZA.Simulation.Object.Enum
{
    public enum FundingType
    {
        Custom = 0,
        Default = 1
    }
}
