/*
 * Names three ways of turning a value into a band: floor, ceiling or nearest integer.
 */
namespace MITEZA.Simulation.Object.Enum
{
    public enum OciBandingType
    {
        Floor = 0,
        Ceiling = 1,
        NearestInteger = 2
    }
}
