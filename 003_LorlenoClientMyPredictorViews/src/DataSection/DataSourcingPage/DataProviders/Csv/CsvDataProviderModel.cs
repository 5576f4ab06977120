using System.Data;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Csv
{
    /// <summary>
    /// Holds the data set read from the CSV file; null until the control validates a file.
    /// </summary>
    public class CsvDataProviderModel
    {
        public DataSet DataSet { get; set; }
    }
}
