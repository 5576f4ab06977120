namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Access
{
    /// <summary>
    /// The Access database file, its credentials and the table that the control saves and restores.
    /// </summary>
    public class AccessDataImportSettings
    {
        public string AccessFilePath { get; set; }
        public string AccessUser { get; set; }
        public string AccessPassword { get; set; }
        public string AccessTableName { get; set; }
    }
}
