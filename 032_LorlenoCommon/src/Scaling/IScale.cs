namespace Lorleno.Common.Scaling
{
    /// <summary>
    /// Implementations report whether they can parse a given string.
    /// </summary>
    public interface IScale
    {
        /// <summary>
        /// Checks if this is the correct object to parse the string
        /// </summary>
        bool CanScale(string input);
    }
}
