namespace Lorleno.Common.Toolkit.Validation
{
    /// <summary>
    ///   Strings for all validation errors 
    /// </summary>
    public static class VABErrors
    {
        /// <summary>
        ///   Must be between {3} and {5}
        /// </summary>
        public const string BETWEEN = "Value must be between {3} and {5}";

        /// <summary>
        ///   Must be bigger than or equal to {3}
        /// </summary>
        public const string BIGGER_AND_EQUAL_TO = "Value must be bigger than or equal to {3}";

        /// <summary>
        ///   Can not be blank
        /// </summary>
        public const string NOT_BLANK = "Can not be empty";

        /// <summary>
        ///   Can not be null
        /// </summary>
        public const string NOT_NULL = "Can not be null";
    }
}
