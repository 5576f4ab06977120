namespace Lorleno.Client.MyPredictor.Common.Settings
{
    /// <summary>
    /// Fixed texts of the portfolio files: their extension and the asset category given to
    /// templates that had none.
    /// </summary>
    public static class Resources
    {
        public static string PortfilioFileExtension
        {
            get { return ".ppf"; }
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
