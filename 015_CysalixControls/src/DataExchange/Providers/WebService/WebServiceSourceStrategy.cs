using Cysalix.DataExchange.Core;

namespace Cysalix.Controls.DataExchange.Providers.WebService
{
    /// <summary>
    /// The reading of a web service source: the container holds what it read, and stays empty
    /// while nothing has been read.
    /// </summary>
    public class WebServiceSourceStrategy
    {
        public WebServiceSourceStrategy(DataImportSettings settings)
        {
            Settings = settings;
        }

        public DataImportSettings Settings { get; private set; }

        public DataContainer DataContainer { get; set; }
    }
}
