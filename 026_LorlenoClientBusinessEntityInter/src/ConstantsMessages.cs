namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// This class encloses all the error messages used in LORLENO
    /// </summary>
    public class ConstantsMessages
    {
        /// <summary>
        /// Shown to the user when a paste has at least NUMBER_OF_RECORDS_FOR_PASTE_WARNING records.
        /// </summary>
        public const string LARGE_PASTE_WARNING = @"You are trying paste a large number of data, the application may appear to be unresponsive.";


    } 
}
