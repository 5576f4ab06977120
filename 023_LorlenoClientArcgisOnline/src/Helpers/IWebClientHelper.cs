using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Query;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Contracts.Token;
using Lorleno.Client.ArcgisOnline.Models;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Helpers
{
	/// <summary>
	/// Calls to the feature service. Each call takes the service URL and a token.
	/// </summary>
	public interface IWebClientHelper
	{
		/// <summary>
		/// Timeout for uploads, in milliseconds.
		/// </summary>
		void SetUploadWebRequestTimeOut(int miliseconds);

		/// <summary>
		/// Create a new Token Response from the API from username and password
		/// </summary>
		/// <param name="getTokenUrl"></param>
		/// <param name="tokenContract"></param>
		/// <returns></returns>
		TokenResponse GetToken(string getTokenUrl, GetTokenContract tokenContract);

		/// <summary>
		/// Create a new Token Response from an existing one
		/// </summary>
		/// <param name="getTokenUrl"></param>
		/// <param name="tokenContract"></param>
		/// <returns></returns>
		TokenResponse GetTokenFromToken(string getTokenUrl, GetTokenContract tokenContract);

		/// <summary>
		/// Gets meta data for a feature service
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="token"></param>
		QueryFeatureServiceContract QueryFeatureServiceInfo(string serverUrl, string token);

		/// <summary>
		/// Gets meta data for a layer
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="layerId"></param>
		/// <param name="token"></param>
		QueryFeatureLayerContract QueryLayerInfo(string serverUrl, int layerId, string token);

		/// <summary>
		/// Gets data from a feature layer. Allows you to specify the pagination query parameters to retrieve data
		/// If not specified, default is the max results allowed
		/// Note the this ArcGIS returns the amount researved in the 
		/// resultRecordCount
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="layerId"></param>
		/// <param name="token"></param>
		/// <param name="resultOffset"></param>
		/// <param name="resultRecordCount"></param>
		QueryDataContract QueryData(string serverUrl, int layerId, string token, int resultOffset, int resultRecordCount);

		/// <summary>
		/// Gets data but with a where query. ArcGIS will dictate the maximum results that will be returned.
		/// Do a post request
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="layerId"></param>
		/// <param name="token"></param>
		/// <param name="whereClause"></param>
		QueryDataContract QueryDataWithWhereClause(string serverUrl, int layerId, string token, string whereClause);

		/// <summary>
		/// Gets the total count of records stored
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="layerId"></param>
		/// <param name="token"></param>
		int QueryDataCount(string serverUrl, int layerId, string token);

		/// <summary>
		/// Returns a list of all available object IDs for a specific feature layer
		/// and a comma-delimited name of the object ID field name
		/// 
		/// Is FREAKING SLOW! SLow purposely, but only done once for forming a paginated request
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="layerId"></param>
		/// <param name="token"></param>
		LayerIdListContract QueryDataIdList(string serverUrl, int layerId, string token);

		/// <summary>
		/// N.B. Can only create layers on a FEATURE service (hosted service)
		/// Appends a feature layer into a feature service 
		/// NOTE: The name of the feature layer MUST not already exist in the postgres database!! Should malform the glob
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="token"></param>
		AddLayerResponseContract CreateFeatureLayer(string serverUrl, string token, AddFeatureLayerContract layerContract);

		/// <summary>
		/// N.B. Can only create layers on a FEATURE service (hosted service)
		/// Appends a feature layer into a feature service 
		/// NOTE: The name of the feature layer MUST not already exist in the postgres database!! Should malform the glob
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="token"></param>
		AddLayerResponseContract CreateTableLayer(string serverUrl, string token, AddTableLayerContract layerContract);

		/// <summary>
		/// Adds a set of data from a dataframe 
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="layerId"></param>
		/// <param name="token"></param>
		/// <param name="dataContracts"></param>
		AddDataResponseContract UploadData(string serverUrl, int layerId, string token, AddDataContract dataContract);

		/// <summary>
		/// Deletes a layer (table) from the specified service
		/// The layer is actually dropped in the database as a table
		/// This is different to a deleteFeatures endpoint as this drops a table
		/// rather than 'emptying it' (ie truncate)
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="token"></param>
		/// <param name="layerContract"></param>
		DeleteLayerResponseContract DeleteLayer(string serverUrl, string token, DeleteLayerContract layerContract);

		/// <summary>
		/// Deletes features, based on the object Ids. This is different from 
		/// Deletes a layer (table) from the specified service
		/// The layer is actually dropped in the database as a table
		/// This is different to a deleteFeatures endpoint as this drops a table
		/// rather than 'emptying it' (ie truncate)
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="token"></param>
		/// <param name="layerContract"></param>
		DeleteDataResponseContract DeleteFeatures(string serverUrl, int layerId, string token, LayerIdListContract idList);

		/// <summary>
		/// Adds the given fields to a layer.
		/// </summary>
		ResponseContract AddColumn(string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts);

		/// <summary>
		/// Removes the given fields from a layer.
		/// </summary>
		ResponseContract DeleteColumn(string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts);

		/// <summary>
		/// Updates name, display field and description for a layer.
		/// </summary>
		AddLayerResponseContract UpdateLayer(string serverUrl, string token, UpdateLayerContract layerContract, int layerId);

		/// <summary>
		/// Updates the time information for the specified layer 
		/// </summary>
		/// <param name="serverUrl"></param>
		/// <param name="token"></param>
		/// <param name="timeInfoContract"></param>
		/// <param name="layerId"></param>
		/// <returns></returns>
		ResponseContract UpdateTimeInfoLayer(string serverUrl, string token, UpdateTimeContract timeInfoContract, int layerId);

		/// <summary>
		/// Sets the description of the whole service.
		/// </summary>
		ResponseContract UpdateServiceDescriptionContract(string serverUrl, string token, string description);

		/// <summary>
		/// Deletes the features that match the where clause.
		/// </summary>
		DeleteDataResponseContract DeleteFeaturesWithWhereClause(string serverUrl, int layerId, string token, string whereClause);

		/// <summary>
		/// Removes all features but keeps the layer itself.
		/// </summary>
		ResponseContract TruncateLayer(string serverUrl, int layerId, string token);
	}
}
