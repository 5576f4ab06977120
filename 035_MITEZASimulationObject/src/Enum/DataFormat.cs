/*
 * Says whether a number is an absolute amount or a percentage.
 */
namespace MITEZA.Simulation.Object.Enum
{
    public enum DataFormat
    {
        Absolute = 0,
        Percentage = 1
    }
}
