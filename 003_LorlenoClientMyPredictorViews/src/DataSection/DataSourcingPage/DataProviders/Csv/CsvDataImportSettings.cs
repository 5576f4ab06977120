/*
 * Holds the CSV file path passed between the CSV provider and its control.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Csv
{
    public class CsvDataImportSettings
    {
        public string CsvFilePath { get; set; }
    }
}
