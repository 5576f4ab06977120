namespace Cysalix.DataExchange.Core
{
    /// <summary>
    /// A saved data-exchange profile, described to the user by its description.
    /// </summary>
    public class Profile
    {
        public string Description { get; set; }
    }
}
