namespace Lorleno.Client.MyPredictor.Common.Settings
{
    /// <summary>
    /// How a fractional condition value is turned into a whole band (the user's preference).
    /// </summary>
    public enum OciBandingType
    {
        Floor = 0,
        Ceiling = 1,
        Round = 2
    }
}
