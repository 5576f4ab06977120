namespace Lorleno.Common.CException
{
    /// <summary>
    /// Represents error indicating data type is not supported by LORLENO.
    /// </summary>
    public class NotSupportedException : CException
    {
        /// <summary>
        /// The type name is placed in quotes inside the message, so a null or empty name shows as
        /// ''.
        /// </summary>
        public NotSupportedException(string typeName) : base($"Data type: '{typeName}' is not supported.")
        {
        }
    }
}
