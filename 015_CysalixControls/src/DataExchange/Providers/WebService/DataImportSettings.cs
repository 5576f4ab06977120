namespace Cysalix.Controls.DataExchange.Providers.WebService
{
    /// <summary>
    /// What a web service source reads: the service's address, the asset category asked for and
    /// the fields chosen from it.
    /// </summary>
    public class DataImportSettings
    {
        public DataImportSettings()
        {
            SelectedFields = new string[0];
        }

        public string AssetCategory { get; set; }

        public string WebServiceUrl { get; set; }

        public string[] SelectedFields { get; set; }
    }
}
