namespace Lorleno.Client.MyPredictor.Common.Settings
{
    /// <summary>
    /// Fixed descriptive texts shown on the screens.
    /// </summary>
    public static class ResourcesDesc
    {
        /// <summary>
        /// What a portfolio is, shown on the welcome screen and the portfolio page.
        /// </summary>
        public static string PortfolioDescription
        {
            get { return "A portfolio holds the data of your assets, the models of how they age and the strategies that plan their treatments and budgets."; }
        }
    }
}
