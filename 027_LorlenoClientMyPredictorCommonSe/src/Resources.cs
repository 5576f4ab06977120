namespace Lorleno.Client.MyPredictor.Common.Settings
{
    /// <summary>
    /// Fixed texts: the product name, the extension of the portfolio files and the asset category
    /// given to templates that had none.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// The product name shown in titles and messages.
        /// </summary>
        public static string MyPredictorName
        {
            get { return "Cysalix Predictor"; }
        }

        public static string PortfilioFileExtension
        {
            get { return ".ppf"; }
        }

        /// <summary>
        /// The extension of the CSV files the error lists are saved to.
        /// </summary>
        public static string CSV_FileExtension
        {
            get { return ".csv"; }
        }

        public static string DefaultAssetCategoryID
        {
            get { return "Default"; }
        }

        public static string DefaultAssetCategoryLabel
        {
            get { return "Default"; }
        }
    }
}
