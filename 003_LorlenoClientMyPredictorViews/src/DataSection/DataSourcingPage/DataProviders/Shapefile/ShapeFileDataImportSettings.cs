/*
 * Plain holder for the shapefile import's file name and table name.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile
{
    public class ShapeFileDataImportSettings
    {
        public string FileName { get; set; }
        public string TableName { get; set; }
    }
}
