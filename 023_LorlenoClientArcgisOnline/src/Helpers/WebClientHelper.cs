/*
 * Sends form-encoded POST requests to REST endpoints and turns the JSON replies into contract
 * objects. Each public method builds a NameValueCollection through constructBodyParam or by hand,
 * adds the operation's fields, and serializes any contract argument into a single form value. It
 * then calls getData, or getUploadData for feature uploads, and deserializes the reply string with
 * JsonParserHelper. A URL that is not absolute http or https yields null from the transport, and
 * the public method then returns null, 0, or a TokenResponse without a token. The only state is
 * the upload timeout, which SetUploadWebRequestTimeOut changes and which only later UploadData
 * calls use.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Query;
using Lorleno.Client.ArcgisOnline.Contracts.Token;
using Lorleno.Client.ArcgisOnline.Models;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using AddToDefinitionContract = Lorleno.Client.ArcgisOnline.Contracts.Share.AddToDefinitionContract;

namespace Lorleno.Client.ArcgisOnline.Helpers
{
    public class WebClientHelper: IWebClientHelper
    {
        /// <summary>
        /// Timeout in milliseconds that getUploadData hands to PredictorWebClient; getData uses a
        /// plain WebClient and never reads it.
        /// </summary>
        private int _uploadTimeOut;

        /// <summary>
        /// Starts at 100000 ms, the same floor that PredictorWebClient enforces.
        /// </summary>
        public WebClientHelper ()
        {
            _uploadTimeOut = 100000;
        }

        /// <summary>
        /// Takes seconds and stores milliseconds, but only values above 100 count: 300 becomes
        /// 300000, while 100 or less, including zero and negatives, resets to 100000.
        /// </summary>
        public void SetUploadWebRequestTimeOut (int timeoutinSeconds)
        {
            if (timeoutinSeconds > 100)
            {
                _uploadTimeOut = timeoutinSeconds * 1000;
            }
            else
            {
                _uploadTimeOut = 100000;
            }
        }

        /// <summary>
        /// Posts only f and the optional token to the service root and deserializes the service
        /// description; returns null when the URL is rejected.
        /// </summary>
        public QueryFeatureServiceContract QueryFeatureServiceInfo(string serverUrl, string token)
        {
            var body = constructBodyParam(token);

            var jsonContent = getData(serverUrl, "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<QueryFeatureServiceContract>(jsonContent);
            }
            return null;
        }

        /// <summary>
        /// Appends the layer id as a path segment, so a serverUrl ending in FeatureServer with
        /// layerId 2 queries FeatureServer/2.
        /// </summary>
        public QueryFeatureLayerContract QueryLayerInfo (string serverUrl, int layerId, string token)
        {
            var body = constructBodyParam (token);

            var jsonContent = getData(string.Format("{0}/{1}", serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<QueryFeatureLayerContract> (jsonContent);
            }
            return null;
        }

        /// <summary>
        /// Asks for every row (where 1=1) and every field (outFields *). Paging values are sent
        /// only when resultRecordCount is positive: offset 2000 with count 1000 sends
        /// resultOffset=2000 and resultRecordCount=1000, while a count of 0 or less sends neither,
        /// and the offset is then ignored.
        /// </summary>
        public QueryDataContract QueryData (string serverUrl, int layerId, string token, int resultOffset, int resultRecordCount)
        {
            var body = constructBodyParam (token);

            body ["where"] = "1=1";
            body ["outFields"] = "*";
            if (resultRecordCount > 0)
            {
                body ["resultOffset"] = resultOffset.ToString ();
                body ["resultRecordCount"] = resultRecordCount.ToString ();
            }

            var jsonContent = getData (APIRequestConstants.QueryDataUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<QueryDataContract> (jsonContent);
            }
            return null;
        }

        /// <summary>
        /// Runs the same query as QueryData, but passes the caller's where clause through unchanged
        /// and sends no paging values.
        /// </summary>
        public QueryDataContract QueryDataWithWhereClause (string serverUrl, int layerId, string token, string whereClause)
        {
            var body = constructBodyParam (token);

            body ["where"] = whereClause;
            body ["outFields"] = "*";
           

            var jsonContent = getData (APIRequestConstants.QueryDataUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<QueryDataContract> (jsonContent);
            }
            return null;
        }

        /// <summary>
        /// returnCountOnly makes the reply a small object holding only count. The method returns 0
        /// both for an empty layer and for a rejected URL, so the two cannot be told apart here.
        /// </summary>
        public int QueryDataCount (string serverUrl, int layerId, string token)
        {
            var body = constructBodyParam (token);

            body ["where"] = "1=1";
            body ["returnCountOnly"] = "true";

            var jsonContent = getData (APIRequestConstants.QueryDataUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                var contract = JsonParserHelper.Deserialize<LayerDataCountContract> (jsonContent);
                return contract.count;
            }

            return 0;
        }

        /// <summary>
        /// returnIdsOnly returns the object id field name and the ids of all rows, the shape that
        /// DeleteFeatures takes as input.
        /// </summary>
        public LayerIdListContract QueryDataIdList (string serverUrl, int layerId, string token)
        {
            var body = constructBodyParam (token);

            body ["where"] = "1=1";
            body ["returnIdsOnly"] = "true";

            var jsonContent = getData (APIRequestConstants.QueryDataUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                var contract = JsonParserHelper.Deserialize<LayerIdListContract> (jsonContent);
                return contract;
            }

            return null;
        }

        /// <summary>
        /// Builds its own form instead of calling constructBodyParam, sending the credentials, the
        /// referer and the contract's expires value under the name expiration. The reply is first
        /// read as a token. When that parse fails or holds no token, the reply is read again as
        /// ErrorContract, and a null result there gives the message Invalid credential.
        /// RetrieveTokenDate is stamped with the current UTC time in every case, including a
        /// rejected URL, where the response otherwise stays a fresh TokenResponse.
        /// </summary>
        public TokenResponse GetToken (string getTokenUrl, GetTokenContract tokenContract)
        {
            TokenResponse response = new TokenResponse ();
            var body = new NameValueCollection {
                { "f", "json" },
                { "username", tokenContract.username },
                { "password", tokenContract.password },
                { "referer", tokenContract.referer },
                { "expiration", tokenContract.expires.ToString () }
            };

            var jsonContent = getData (getTokenUrl, "POST", body);
            if (jsonContent != null)
            {
                var tokenResponseContract = JsonParserHelper.Deserialize<TokenResponseContract> (jsonContent);
                if (tokenResponseContract == null || string.IsNullOrEmpty(tokenResponseContract.token))
                {
                    var errorResponse = JsonParserHelper.Deserialize<ErrorContract>(jsonContent);
                    if (errorResponse == null)
                        response.Message = "Invalid credential";
                    else
                        response = new TokenResponse(errorResponse, tokenContract.username);

                }
                else
                {
                    response = new TokenResponse (tokenResponseContract, tokenContract.username);
                }
            }

            response.RetrieveTokenDate = DateTime.UtcNow;
            return response;
        }

        /// <summary>
        /// Exchanges an existing token for one bound to serverURL and handles the reply the same
        /// way GetToken does. The username passed to TokenResponse is null when the contract came
        /// from the token-based constructor.
        /// </summary>
        public TokenResponse GetTokenFromToken(string getTokenUrl, GetTokenContract tokenContract)
        {
            TokenResponse response = new TokenResponse();
            var body = new NameValueCollection {
                { "f", "json" },
                { "token", tokenContract.token },
                { "serverURL", tokenContract.serverURL },
                { "expiration", tokenContract.expires.ToString() }
            };

            var jsonContent = getData(getTokenUrl, "POST", body);
            if (jsonContent != null)
            {
                var tokenResponseContract = JsonParserHelper.Deserialize<TokenResponseContract>(jsonContent);
                if (tokenResponseContract == null || string.IsNullOrEmpty(tokenResponseContract.token))
                {
                    var errorResponse = JsonParserHelper.Deserialize<ErrorContract>(jsonContent);
                    if (errorResponse == null)
                        response.Message = "Invalid credential";
                    else
                        response = new TokenResponse(errorResponse, tokenContract.username);
                }
                else
                {
                    response = new TokenResponse(tokenResponseContract, tokenContract.username);
                }
            }

            response.RetrieveTokenDate = DateTime.UtcNow;
            return response;
        }
        
        /// <summary>
        /// Sends the serialized contract as deleteFromDefinition to the service's delete-layer
        /// endpoint; a null contract throws before any request is made.
        /// </summary>
        public DeleteLayerResponseContract DeleteLayer (string serverUrl, string token, DeleteLayerContract layerContract)
        {
            if (layerContract == null)
            {
                throw new Exception ("Layer definition must not be empty");
            }

            var body = constructBodyParam (token);
            body ["deleteFromDefinition"] = JsonParserHelper.Serialize<DeleteLayerContract> (layerContract);
            var jsonContent = getData (APIRequestConstants.DeleteLayerUrl (serverUrl), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<DeleteLayerResponseContract> (jsonContent);
            }

            return null;
        }

       
        /// <summary>
        /// Deletes by id range rather than by listing the ids: the where clause matches every row
        /// whose id is at most the largest id given. For objectIdFieldName OBJECTID and ids 4, 9
        /// and 7, the clause is OBJECTID&lt;=9, so it also matches rows below 9 that were not in
        /// the list.
        /// </summary>
        public DeleteDataResponseContract DeleteFeatures (string serverUrl, int layerId, string token, LayerIdListContract idList)
        {
            if (idList == null || idList.objectIds == null || !idList.objectIds.Any())
            {
                throw new Exception ("idList definition must not be empty");
            }
            if (string.IsNullOrEmpty (idList.objectIdFieldName))
            {
                throw new Exception ("id name definition must not be empty");
            }

            var idMax = idList.objectIds.Max ();
            var whereClause = string.Format ("{0}<={1}", idList.objectIdFieldName, idMax);

            var body = constructBodyParam (token);
            body ["where"] = whereClause;
            // rollbackOnFailure asks the server to undo the whole delete if any feature fails.
            body ["rollbackOnFailure"] = "true"; 
            var jsonContent = getData (APIRequestConstants.PurgeFeatureUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<DeleteDataResponseContract> (jsonContent);
            }

            return null;
        }

        /// <summary>
        /// Sends the same purge request with a caller-supplied where clause; a null or empty clause
        /// throws ArgumentNullException before anything is sent.
        /// </summary>
        public DeleteDataResponseContract DeleteFeaturesWithWhereClause (string serverUrl, int layerId, string token, string whereClause)
        {
            if (string.IsNullOrEmpty (whereClause))
            {
                throw new ArgumentNullException ("whereClause");
            }

            var body = constructBodyParam (token);
            body ["where"] = whereClause;
            body ["rollbackOnFailure"] = "true"; 
            var jsonContent = getData (APIRequestConstants.PurgeFeatureUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<DeleteDataResponseContract> (jsonContent);
            }

            return null;
        }

        /// <summary>
        /// Posts only f and the token to the layer's truncate endpoint and reads the reply as
        /// ResponseContract, with its success flag and error.
        /// </summary>
        public ResponseContract TruncateLayer (string serverUrl, int layerId, string token)
        {
            var body = constructBodyParam (token);
            var jsonContent = getData(APIRequestConstants.TruncateLayerUrl(serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<ResponseContract> (jsonContent);
            }

            return null;        
        }

        /// <summary>
        /// Serializes the layer definition into addToDefinition and posts it to the service's
        /// add-layer endpoint.
        /// </summary>
        public AddLayerResponseContract CreateFeatureLayer(string serverUrl, string token, AddFeatureLayerContract layerContract)
        {
            if (layerContract == null)
            {
                throw new Exception("Layer definition must not be empty");
            }
            var body = constructBodyParam(token);
            body["addToDefinition"] = JsonParserHelper.Serialize<AddFeatureLayerContract>(layerContract);

            var jsonContent = getData(APIRequestConstants.AddLayerUrl(serverUrl), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<AddLayerResponseContract>(jsonContent);
            }

            return null;
        }

        /// <summary>
        /// Follows the same flow as CreateFeatureLayer, for an AddTableLayerContract.
        /// </summary>
        public AddLayerResponseContract CreateTableLayer(string serverUrl, string token, AddTableLayerContract layerContract)
        {
            if (layerContract == null)
            {
                throw new Exception("Layer definition must not be empty");
            }
            var body = constructBodyParam(token);
            body["addToDefinition"] = JsonParserHelper.Serialize<AddTableLayerContract>(layerContract);

            var jsonContent = getData(APIRequestConstants.AddLayerUrl(serverUrl), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<AddLayerResponseContract>(jsonContent);
            }

            return null;
        }

        /// <summary>
        /// Posts the serialized contract as updateDefinition to the layer's own update URL and
        /// reads the reply with the same contract that the create methods use.
        /// </summary>
        public AddLayerResponseContract UpdateLayer(string serverUrl, string token, UpdateLayerContract layerContract, int layerId)
        {
            if (layerContract == null)
            {
                throw new Exception("Layer definition must not be empty");
            }
            var body = constructBodyParam(token);
            body["updateDefinition"] = JsonParserHelper.Serialize<UpdateLayerContract>(layerContract);

            var jsonContent = getData(APIRequestConstants.UpdateLayerUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<AddLayerResponseContract>(jsonContent);
            }

            return null;
        }

        /// <summary>
        /// Sends the same updateDefinition request as UpdateLayer, but carrying only time settings,
        /// and reads the reply as ResponseContract.
        /// </summary>
        public ResponseContract UpdateTimeInfoLayer(string serverUrl, string token, UpdateTimeContract timeInfoContract, int layerId)
        {
            if (timeInfoContract == null)
            {
                throw new Exception("Time info must not be empty");
            }

            var body = constructBodyParam(token);
            body["updateDefinition"] = JsonParserHelper.Serialize<UpdateTimeContract>(timeInfoContract);
            var jsonContent = getData(APIRequestConstants.UpdateLayerUrl(serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<ResponseContract>(jsonContent);
            }

            return null; 
        }

        /// <summary>
        /// Wraps the description string in an UpdateDescriptionContract and sends it as
        /// updateDefinition to the service-level URL from APIRequestConstants.UpdateDefinition, not
        /// to a layer URL.
        /// </summary>
        public ResponseContract UpdateServiceDescriptionContract(string serverUrl, string token, string description)
        {
            var body = constructBodyParam(token);
            var updateDescriptionContract = new UpdateDescriptionContract() { description = description };
            body["updateDefinition"] = JsonParserHelper.Serialize<UpdateDescriptionContract>(updateDescriptionContract);
            var jsonContent = getData(APIRequestConstants.UpdateDefinition(serverUrl), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<ResponseContract>(jsonContent);
            }
            return null;
        }

        /// <summary>
        /// This is the only method that uses getUploadData, so only feature uploads get the timeout
        /// set by SetUploadWebRequestTimeOut. The whole AddDataContract is serialized into the
        /// single features form value.
        /// </summary>
        public AddDataResponseContract UploadData (string serverUrl, int layerId, string token, AddDataContract dataContract)
        {
            var body = constructBodyParam (token);
            body ["features"] = JsonParserHelper.Serialize<AddDataContract> (dataContract);
            var jsonContent = getUploadData (APIRequestConstants.AddFeatureUrl (serverUrl, layerId), "POST", body);
            if (jsonContent != null)
            {
                return JsonParserHelper.Deserialize<AddDataResponseContract> (jsonContent);
            }
            return null;
        }

        /// <summary>
        /// Wraps the fields in an AddToDefinitionContract and posts it as addToDefinition to the
        /// layer's add-to-definition endpoint. The sequence is copied to a list before serializing,
        /// and an empty sequence passes the null check and is still sent.
        /// </summary>
        public ResponseContract AddColumn (string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts)
        {
            if (fieldContracts == null)
            {
                throw new Exception ("fields definition must not be empty");
            }
            var addToDefinitionContract = new AddToDefinitionContract ();
            addToDefinitionContract.fields = fieldContracts.ToList ();

            var body = constructBodyParam (token);
            body["addToDefinition"] = JsonParserHelper.Serialize<AddToDefinitionContract>(addToDefinitionContract);

            var jsonContent = getData(APIRequestConstants.AddToDefinition(serverUrl, layerId), "POST", body);
            return jsonContent == null ? null : JsonParserHelper.Deserialize<ResponseContract>(jsonContent);
        }

        /// <summary>
        /// Reuses AddToDefinitionContract as the payload, but sends it under deleteFromDefinition
        /// to the delete-from-definition endpoint.
        /// </summary>
        public ResponseContract DeleteColumn(string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts)
        {
            if (fieldContracts == null)
            {
                throw new Exception("fields definition must not be empty");
            }
            var addToDefinitionContract = new AddToDefinitionContract() { fields = fieldContracts.ToList() };

            var body = constructBodyParam(token);
            body["deleteFromDefinition"] = JsonParserHelper.Serialize<AddToDefinitionContract>(addToDefinitionContract);

            var jsonContent = getData(APIRequestConstants.DeleteFromDefinition(serverUrl, layerId), "POST", body);
            return jsonContent == null ? null : JsonParserHelper.Deserialize<ResponseContract>(jsonContent);
        }

        /// <summary>
        /// Shared transport for every call except uploads: it checks the URL, posts the form with a
        /// default WebClient and decodes the reply as UTF-8. It returns null without sending a
        /// request when the URL is rejected. HTTP or network errors raised by UploadValues are not
        /// caught here and reach the caller.
        /// </summary>
        private string getData (string url, string method, NameValueCollection formData)
        {
            bool isValidUrl;
            var uri = getUri(url, out isValidUrl);

            if (!isValidUrl)
            {
                return null;
            }

            var client = new WebClient ();
            var responseBytes = client.UploadValues (uri, method, formData);
            var responseString = getResponseString (responseBytes);
            return responseString;
        }
        
        /// <summary>
        /// Works like getData, except that the client is a PredictorWebClient carrying the value of
        /// _uploadTimeOut at the time of the call.
        /// </summary>
        private string getUploadData(string url, string method, NameValueCollection formData)
        {
            bool isValidUrl;
            var uri = getUri(url, out isValidUrl);

            if(!isValidUrl)
            {
                return null;
            }

            var client = new PredictorWebClient(_uploadTimeOut);
            var responseBytes = client.UploadValues(uri, method, formData);
            var responseString = getResponseString(responseBytes);
            return responseString;
        }

        /// <summary>
        /// Accepts only absolute http or https URLs, so a relative path or another scheme such as
        /// ftp sets isValidUrl to false. The Uri is still returned and may be null, so callers
        /// check the flag first.
        /// </summary>
        private Uri getUri (string url, out bool isValidUrl)
        {
            Uri uri;
            isValidUrl = Uri.TryCreate (url, UriKind.Absolute, out uri)
            && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
            return uri;
        }

        /// <summary>
        /// Decodes the reply bytes as UTF-8; null bytes give null, which each caller treats like a
        /// rejected URL.
        /// </summary>
        private string getResponseString (byte[] responseBytes)
        {
            if(responseBytes != null)
            {
                return UTF8Encoding.UTF8.GetString (responseBytes);
            }
            return null;
        }

        /// <summary>
        /// Starting form for every call except the two token requests: f=json is always set, while
        /// the token parameter is added only when the token is non-empty.
        /// </summary>
        private NameValueCollection constructBodyParam (string token)
        {
            var body = new NameValueCollection ();
            body ["f"] = "json";

            if (!string.IsNullOrEmpty (token))
            {
                body ["token"] = token;
            }
            return body;
        }
    }
}
