namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Oracle
{
    /// <summary>
    /// OracleDataImportSettings
    /// </summary>
    public class OracleDataImportSettings
    {
        /// <summary>
        /// ServerName
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// User
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// DatabaseName
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// TableName
        /// </summary>
        public string TableName { get; set; }
    }
}
