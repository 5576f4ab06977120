/*
 * Holds the Excel workbook path and sheet name that ExcelDataProvider saves and restores.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Excel
{
    public class ExcelDataImportSettings
    {
        public string ExcelFilePath { get; set; }
        public string SelectedSheetName { get; set; }
    }
}
