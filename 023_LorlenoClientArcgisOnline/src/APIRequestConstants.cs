/*
 * Builds ArcGIS REST endpoint URLs for feature service layers and holds shared request settings:
 * HTTP method names, the default token URL, batch sizes and an upload timeout. Record operations
 * (query, addFeatures, deleteFeatures) append the layer id to the service URL as given. Schema
 * operations first rewrite the URL into its admin form through AdminURL, then append the operation
 * name, with or without a layer id.
 */
namespace Lorleno.Client.ArcgisOnline
{
    using System.Text.RegularExpressions;

    public static class APIRequestConstants
    {
        public const string METHOD_POST = "POST";
        public const string METHOD_GET = "GET";
        public const string URL_DEFAULT_GETTOKEN = "https://www.arcgis.com/sharing/generateToken";

        /// <summary>
        /// define the supported ArcGIS Online API version, 
        /// only the higher version(>=10.3) APIs are supported
        /// </summary>
        public const double VERSION_MIN_SUPPORT = 10.3;  
        
        /// <summary>
        /// define the batch size when fetching records in ArcGIS layer
        /// </summary>
        public const int FETCH_RECORD_DEFAULT_BATCH = 1000;     

        /// <summary>
        /// define the batsize when deleting records in ArcGIS layer
        /// </summary>
        public const int DELETE_RECORD_DEFAULT_BATCH = 1000; 

        /// <summary>
        /// define the default timeout when uploading
        /// </summary>
        public const int DEFAULT_UPLOAD_TIMEOUT_SECS = 100;        

        public static string LayerUrl(string serverUrl, int layerId)
        {
            serverUrl = serverUrl.TrimEnd('/');
            return string.Format("{0}/{1}", serverUrl, layerId);           
        }

        public static string QueryDataUrl(string serverUrl, int layerId)
        {
            return string.Format("{0}/{1}/query", serverUrl, layerId);
        }

        public static string AddLayerUrl(string serverUrl)
        {
            string adminUrl = AdminURL(serverUrl);
            return string.Format("{0}/addToDefinition", adminUrl);
        }

        public static string DeleteLayerUrl(string serverUrl)
        {
            string adminUrl = AdminURL(serverUrl);
            return string.Format("{0}/deleteFromDefinition", adminUrl);
        }

        public static string AddFeatureUrl(string serverUrl, int layerId)
        {
            return string.Format("{0}/{1}/addFeatures",serverUrl,layerId);
        }

        public static string UpdateLayerUrl(string serverUrl, int layerId)
        {
            string adminUrl = AdminURL(serverUrl);
            return string.Format("{0}/{1}/updateDefinition", adminUrl, layerId);
        }

        public static string PurgeFeatureUrl(string serverUrl, int layerId)
        {
            return string.Format("{0}/{1}/deleteFeatures", serverUrl, layerId);
        }

        public static string TruncateLayerUrl(string serverUrl, int layerId)
        {
            string adminUrl = AdminURL(serverUrl);
            return string.Format("{0}/{1}/truncate",adminUrl,layerId);
        }

        /// <summary>
        /// Every occurrence of "/rest/services/" becomes "/rest/admin/services/". The pattern has
        /// no regex metacharacters, so it matches literally, and a URL without that segment is
        /// returned unchanged.
        /// </summary>
        private static string AdminURL(string serviceUrl)
        {
            return Regex.Replace(serviceUrl, "/rest/services/", "/rest/admin/services/");
        }

        /// <summary>
        /// Per-layer form of the admin addToDefinition URL, unlike AddLayerUrl, which targets the
        /// whole service.
        /// </summary>
        public static string AddToDefinition(string serverUrl, int layerId)
        {
            string adminUrl = AdminURL(serverUrl);
            return string.Format("{0}/{1}/addToDefinition",adminUrl,layerId);
        }

        public static string DeleteFromDefinition(string serverUrl, int layerId)
        {
            string adminUrl = AdminURL(serverUrl);
            return string.Format("{0}/{1}/deleteFromDefinition",adminUrl,layerId);
        }

        public static string UpdateDefinition(string serverUrl)
        {
            string adminUrl = AdminURL(serverUrl);
            return string.Format("{0}/updateDefinition",adminUrl);
        }
    }
}
