namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects
{
    /// <summary>
    /// Holds the constant values of all props
    /// </summary>
    public struct Properties
    {
        /// <summary>
        /// Score0 prop
        /// </summary>
        public const string Score0 = "Score0";

        /// <summary>
        /// Score1 prop
        /// </summary>
        public const string Score1 = "Score1";

        /// <summary>
        /// Score2 prop
        /// </summary>
        public const string Score2 = "Score2";

        /// <summary>
        /// Score3 prop
        /// </summary>
        public const string Score3 = "Score3";

        /// <summary>
        /// Score4 prop
        /// </summary>
        public const string Score4 = "Score4";

        /// <summary>
        /// Score5 prop
        /// </summary>
        public const string Score5 = "Score5";

        /// <summary>
        /// SpUpper prop
        /// </summary>
        public const string SpUpper = "NativeMax";

        /// <summary>
        /// SpLower prop
        /// </summary>
        public const string SpLower = "NativeMin";

    }
}
