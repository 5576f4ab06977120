/*
 * String constants naming a data provider service and its selected-layer key.
 */
namespace Lorleno.Common.DataStructure
{
    public class DataProviderConstants
    {
        public const string ESRI_SERVICE_OID = "MPPEsriOn";
        public const string KEY_ESRI_LAYER_NAME = "SelectedLayer";
    }
}
