/*
 * Holds an asset name with a message about why its mapping is invalid, both fixed at construction.
 */
namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects
{
    public class InvalidMappedRecord
    {
        public string AssetName { get;private set; }
        public string Message { get;private set; }
        public InvalidMappedRecord(string assetName,string message)
        {
            AssetName = assetName;
            Message = message;
        }
    }
}
