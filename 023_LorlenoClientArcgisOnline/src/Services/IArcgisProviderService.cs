/*
 * Declares the operations a client needs against an ArcGIS feature service: testing connections
 * and managing tokens, reading service, layer and feature information, and changing layers,
 * columns and feature data. Most members take a service or server URL plus a token string.
 * TestConnection returns a TokenResponse, the same type SaveToken accepts.
 */
namespace Lorleno.Client.ArcgisOnline.Services
{
    using System.Collections.Generic;
    using Lorleno.Client.ArcgisOnline.Contracts.Publish;
    using Lorleno.Client.ArcgisOnline.Contracts.Query;
    using Lorleno.Client.ArcgisOnline.Contracts.Share;
    using Lorleno.Client.ArcgisOnline.Models;

    public interface IArcgisProviderService
    {
        void SetUploadTimeout(int seconds);

        TokenResponse TestConnection(ServiceInfoModel serviceModel);

        /// <summary>
        /// Overload that receives an existing token string along with the service model.
        /// </summary>
        TokenResponse TestConnection(ServiceInfoModel serviceModel, string token);

        QueryFeatureServiceContract GetServiceInformation(string serviceUrl, string token);

        bool IsValidVersion(double serverVersion);

        bool IsValidToken(string serverUrl, string token);

        QueryFeatureLayerContract GetLayerInformation(string serviceUrl, int layerId, string token);

        QueryDataContract GetFeatureData(string serverUrl, int layerId, string token);

        /// <summary>
        /// Returns a token string and also reports validity through the isValid out parameter,
        /// looked up by configuration path and service URL.
        /// </summary>
        string RetrieveLocalToken(string configurationPath, string serviceUrl, out bool isValid);

        /// <summary>
        /// Uses the same configurationPath and serviceUrl pair as RetrieveLocalToken.
        /// </summary>
        bool SaveToken(TokenResponse token, string configurationPath, string serviceUrl);

        AddLayerResponseContract CreateTableLayer(string serverUrl, string token, FeatureLayerBaseModel model, IEnumerable<FieldContract> fields);

        /// <summary>
        /// Unlike CreateTableLayer, also takes an extent and drawing info.
        /// </summary>
        AddLayerResponseContract CreateFeatureLayer(string serverUrl, string token, FeatureLayerBaseModel model, IEnumerable<FieldContract> fields, ExtentContract extent, DrawingInfoContract drawingInfo);

        /// <summary>
        /// Takes an array, so several layers can be removed in one call.
        /// </summary>
        DeleteLayerResponseContract DeleteLayer(string serverUrl, string token, int[] tobeDeletedLayerIds);

        AddDataResponseContract AddData(string serverUrl, int layerId, string token, AddDataContract dataContract);

        DeleteDataResponseContract DeleteFeatures(string serverUrl, int layerId, string token);

        ResponseContract AddColumns(string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts);

        ResponseContract DeleteColumns(string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts);

        AddLayerResponseContract UpdateLayer(string serverUrl, string token, FeatureLayerBaseModel model);

        /// <summary>
        /// timeInterval defaults to 1 when the caller omits it.
        /// </summary>
        ResponseContract AddTimeInfoToLayer(string serviceUrl, string token, FeatureLayerBaseModel model, int timeInterval = 1);

        ResponseContract UpdateDescription(string serviceUrl, string token, string description);

        int GetDataCount(string serverUrl, int layerId, string token);

        /// <summary>
        /// Filtered variant of DeleteFeatures, which takes no where clause.
        /// </summary>
        DeleteDataResponseContract DeleteFeaturesWithWhereClause(string serverUrl, int layerId, string token, string whereClause);

        LayerIdListContract GetDataIdList(string serverUrl, int layerId, string token);

        /// <summary>
        /// Sets supportTruncate as an out flag alongside the returned response.
        /// </summary>
        ResponseContract TruncateLayer(string serverUrl, int layerId, string token, out bool supportTruncate);

        ResponseContract ToggleLayerDescription(string serviceUrl, string token);
    }
}
