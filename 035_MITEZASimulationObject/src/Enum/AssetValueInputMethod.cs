/*
 * Names the two ways an asset value can be supplied: typed in by a user or imported.
 */
namespace MITEZA.Simulation.Object.Enum
{
    public enum AssetValueInputMethod
    {
        UserInput = 0,
        ImportValue = 1
    }
}
