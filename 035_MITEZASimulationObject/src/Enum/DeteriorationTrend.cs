/*
 * Gives the direction of a deterioration scale: ascending or descending.
 */
namespace MITEZA.Simulation.Object.Enum
{
    public enum DeteriorationTrend
    {
        Ascending = 0,
        Descending = 1
    }
}
