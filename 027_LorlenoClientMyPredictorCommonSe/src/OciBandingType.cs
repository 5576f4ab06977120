namespace Lorleno.Client.MyPredictor.Common.Settings
{
    /// <summary>
    /// How a condition value is banded to a whole number.
    /// </summary>
    public enum OciBandingType
    {
        Floor = 0,
        Ceiling = 1,
        Round = 2
    }
}
