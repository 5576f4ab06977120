namespace Lorleno.Client.ArcgisOnline.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Lorleno.Client.ArcgisOnline.Contracts.Publish;
    using Lorleno.Client.ArcgisOnline.Contracts.Query;
    using Lorleno.Client.ArcgisOnline.Contracts.Share;
    using Lorleno.Client.ArcgisOnline.Contracts.Token;
    using Lorleno.Client.ArcgisOnline.Helpers;
    using Lorleno.Client.ArcgisOnline.Models;

    /// <summary>
    /// ArcgisProviderService
    /// </summary>
    public class ArcgisProviderService : IArcgisProviderService
    {
        #region Constructor 

        private readonly IConnectionFactory _connectionFactory;
        private readonly IWebClientHelper _webClientHelper;
        private readonly IXmlDocumentHelper _xmlDocumentHelper;
        /// <summary>
        /// In-memory token cache; it starts empty and is replaced wholesale by the file contents
        /// whenever RetrieveLocalToken reads the token file.
        /// </summary>
        private EsriTokenRepository _tokenCache;
        /// <summary>
        /// Every read and write of the token file uses this name under the caller-supplied
        /// configuration folder, so both sides must keep it identical.
        /// </summary>
        private const string TOKENFILENAME = "EsriIntegration.xml";

        public ArcgisProviderService(IConnectionFactory connectionFactory, IWebClientHelper webClientHelper, IXmlDocumentHelper xmlDocumentHelper)
        {
            _connectionFactory = connectionFactory;
            _webClientHelper = webClientHelper;
            _xmlDocumentHelper = xmlDocumentHelper;
            _tokenCache = new EsriTokenRepository();
        }
        #endregion
        #region Public methods


        /// <summary>
        /// Sets the timeout when uploading data
        /// </summary>
        /// <param name="seconds"></param>
        public void SetUploadTimeout(int seconds)
        {
            _webClientHelper.SetUploadWebRequestTimeOut(seconds);
        }

        /// <summary>
        /// Test connection
        /// </summary>
        /// <returns>Message response as string</returns>
        public TokenResponse TestConnection(ServiceInfoModel serviceModel)
        {
            // The factory throws ArgumentException for any security type other than NoAuth or
            // Token.
            var connectionStrategy = _connectionFactory.Create(serviceModel.SecurityType, _webClientHelper);
            // This overload builds the contract from user id and credential, so the strategy asks
            // for a fresh token.
            var tokenContract = new GetTokenContract(serviceModel.UserInfo.UserId, serviceModel.UserInfo.Credential, serviceModel.ServiceUrl);
            return connectionStrategy.TestConnection(serviceModel.GetTokenUrl, tokenContract);
        }

        /// <summary>
        /// Test connection
        /// </summary>
        /// <param name="serviceModel">Service Info</param>
        /// <param name="token">token</param>
        /// <returns>Message response as string</returns>
        public TokenResponse TestConnection(ServiceInfoModel serviceModel, string token)
        {
            var connectionStrategy = _connectionFactory.Create(serviceModel.SecurityType, _webClientHelper);
            // This overload builds the contract from an existing token, so the token strategy
            // refreshes it instead of signing in again.
            var tokenContract = new GetTokenContract(serviceModel.ServiceUrl, token);
            return connectionStrategy.TestConnection(serviceModel.GetTokenUrl, tokenContract);
        }

        /// <summary>
        /// Check if arcgisonline version is valid
        /// </summary>
        /// <param name="serverVersion">version such as 10.3, 10.4</param>
        /// <returns></returns>
        public bool IsValidVersion(double serverVersion)
        {
            // Versions below 10.3 are rejected; the value compares as a double, so 10.10 reads as
            // 10.1 and fails.
            return serverVersion >= 10.3;
        }

        /// <summary>
        /// Check if token is valid
        /// </summary>
        /// <param name="serverUrl">service url</param>
        /// <param name="token">token</param>
        /// <returns></returns>
        public bool IsValidToken(string serverUrl, string token)
        {
            var serviceInfo = _webClientHelper.QueryFeatureServiceInfo(serverUrl, token);
            // A missing response or a currentVersion of zero or less counts as an invalid token,
            // so a failed query is never reported as valid.
            if (serviceInfo != null && serviceInfo.currentVersion > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get service information
        /// </summary>
        /// <param name="serviceUrl">service url</param>
        /// <param name="token">token</param>
        /// <returns>QueryFeatureServiceContract</returns>
        public QueryFeatureServiceContract GetServiceInformation(string serviceUrl, string token)
        {
            return _webClientHelper.QueryFeatureServiceInfo(serviceUrl, token);
        }

        /// <summary>
        /// Gets layer information
        /// </summary>
        /// <param name="serviceUrl">service url.</param>
        /// <param name="layerId">layer id.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public QueryFeatureLayerContract GetLayerInformation(string serviceUrl, int layerId, string token)
        {
            return _webClientHelper.QueryLayerInfo(serviceUrl, layerId, token);
        }

        /// <summary>
        /// Get feature data for the given layer
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">layer Id</param>
        /// <param name="token">token</param>
        /// <returns></returns>
        public QueryDataContract GetFeatureData(string serverUrl, int layerId, string token)
        {

            var queryLayerContract = _webClientHelper.QueryLayerInfo(serverUrl, layerId, token);
            // Pagination support is read from advancedQueryCapabilities below, so a layer response
            // without it cannot be paged and the call throws.
            if (queryLayerContract == null || queryLayerContract.advancedQueryCapabilities == null)
            {
                throw new Exception("No response returned");
            }
            // The page size is capped at 1000 records; for example, maxRecordCount 2000 gives
            // pages of 1000, while 500 stays 500.
            var pageSize = queryLayerContract.maxRecordCount > 1000 ? 1000 : queryLayerContract.maxRecordCount;
            var total = _webClientHelper.QueryDataCount(serverUrl, layerId, token);


            // Services that page natively are queried by offset; the others are paged by object id
            // ranges built from the id list.
            if (queryLayerContract.advancedQueryCapabilities.supportsPagination)
            {
                var pagingInfo = new PagingInfo(pageSize, total, null);
                return GetDataWithPagination(serverUrl, layerId, token, pagingInfo);
            }
            var idList = _webClientHelper.QueryDataIdList(serverUrl, layerId, token);
            if (idList == null || idList.objectIds == null || !idList.objectIds.Any())
            {
                // With no object ids there is nothing to fetch, so the method returns null rather
                // than an empty contract.
                return null;
            }

            var pagingInfo2 = new PagingInfo(pageSize, total, idList.objectIds);
            return GetDataWithCustomPagination(serverUrl, layerId, token, pagingInfo2, idList.objectIdFieldName);
        }


        /// <summary>
        /// Get the total number of records a given layer has
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer id.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public int GetDataCount(string serverUrl, int layerId, string token)
        {
            return _webClientHelper.QueryDataCount(serverUrl, layerId, token);
        }

        /// <summary>
        /// Get the id list for the given layer
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer id.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public LayerIdListContract GetDataIdList(string serverUrl, int layerId, string token)
        {
            return _webClientHelper.QueryDataIdList(serverUrl, layerId, token);
        }

        /// <summary>
        /// Gets the data with pagination.
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer identifier.</param>
        /// <param name="token">The token.</param>
        /// <param name="pagingInfo">The paging information.</param>
        /// <returns></returns>
        private QueryDataContract GetDataWithPagination(string serverUrl, int layerId, string token, PagingInfo pagingInfo)
        {
            // get data for the current paging setting
            if (!pagingInfo.NextPage())
            {
                return null;
            }
            var dataContract = _webClientHelper.QueryData(serverUrl, layerId, token, pagingInfo.StartValue, pagingInfo.BatchSize);
            // A single-page result returns at once, with no further requests.
            if (pagingInfo.IsLastPage)
            {
                return dataContract;
            }

            // start from position 1 as we already got one page of data in the previous step
            for (var i = pagingInfo.CurrentPage + 1; i <= pagingInfo.PageSize; i++)
            {
                if (!pagingInfo.NextPage())
                {
                    break;
                }
                var innerDataContract = _webClientHelper.QueryData(serverUrl, layerId, token, pagingInfo.StartValue, pagingInfo.BatchSize);
                // Later pages are appended into the first page's feature list, so the caller gets
                // one contract holding every fetched feature.
                dataContract.features.AddRange(innerDataContract.features);
            }
            return dataContract;
        }

        /// <summary>
        /// Gets the data with custom pagination, this is used if service doesn't support pagination
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer identifier.</param>
        /// <param name="token">The token.</param>
        /// <param name="pagingInfo">The paging information.</param>
        /// <param name="objectIdFieldName">Objectid Field name</param>
        /// <returns></returns>
        private QueryDataContract GetDataWithCustomPagination(string serverUrl, int layerId, string token, PagingInfo pagingInfo, string objectIdFieldName)
        {
            // get data for the current paging setting
            if (!pagingInfo.NextPage())
            {
                return null;
            }

            // Each page covers ids from StartValue up to but excluding EndValue, and the last page
            // includes EndValue. For example, with field OBJECTID, start 1, end 1001 and not the
            // last page, the clause is "OBJECTID>=1 AND OBJECTID<1001".
            var whereClause = string.Format("{0}>={1} AND {0}{3}{2}", objectIdFieldName, pagingInfo.StartValue, pagingInfo.EndValue, pagingInfo.IsLastPage ? "<=" : "<");
            var dataContract = _webClientHelper.QueryDataWithWhereClause(serverUrl, layerId, token, whereClause);
            if (pagingInfo.IsLastPage)
            {
                return dataContract;
            }

            // start from position 1 as we already got one page of data in the previous step
            for (var i = pagingInfo.CurrentPage + 1; i <= pagingInfo.PageSize; i++)
            {
                // Unlike native paging, a false result here skips only this iteration and the loop
                // keeps going up to PageSize.
                if (!pagingInfo.NextPage())
                {
                    continue;
                }
                var whereClause2 = string.Format("{0}>={1} AND {0}{3}{2}", objectIdFieldName, pagingInfo.StartValue, pagingInfo.EndValue, pagingInfo.IsLastPage ? "<=" : "<");
                var innerDataContract = _webClientHelper.QueryDataWithWhereClause(serverUrl, layerId, token, whereClause2);
                dataContract.features.AddRange(innerDataContract.features);
            }
            return dataContract;
        }


        /// <summary>
        /// Retrieves the local token.
        /// </summary>
        /// <param name="configurationPath">The configuration path.</param>
        /// <param name="serviceUrl">service url</param>
        /// <param name="isValid">if token is valid</param>
        /// <returns></returns>
        public string RetrieveLocalToken(string configurationPath, string serviceUrl, out bool isValid)
        {

            // A cached token is returned only if it is still valid; otherwise the token file is
            // read again.
            if (_tokenCache.Tokens.Any(t => t.IsExisting(serviceUrl)))
            {
                var cachedToken = _tokenCache.GetToken(serviceUrl, out isValid);
                if (isValid)
                {
                    return cachedToken;
                }
            }

            if (string.IsNullOrEmpty(configurationPath))
            {
                // The check runs only after a cache miss, so a valid cached token is returned even
                // when no path is given.
                throw new Exception("Please provide configuration path.");
            }

            var repository = ReadLocalToken(configurationPath);
            // isValid is reset here, so an unreadable or missing file reports false together with
            // a null token.
            isValid = false;
            if (repository == null)
            {
                return null;
            }
            // The whole cache is replaced by the file contents, so file entries override anything
            // held only in memory.
            _tokenCache = repository;
            return repository.GetToken(serviceUrl, out isValid);
        }

        /// <summary>
        /// Saves the token to Esri service info file.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="configurationPath">The configuration path.</param>
        /// <param name="serviceUrl"> </param>
        /// <returns></returns>
        public bool SaveToken(TokenResponse token, string configurationPath, string serviceUrl)
        {
            if (string.IsNullOrEmpty(configurationPath))
            {
                throw new Exception("Please provide configuration path.");
            }
            // Only a token marked valid with a non-empty value is ever written to the file.
            if (token == null || !token.Isvalid || string.IsNullOrEmpty(token.Token))
            {
                throw new Exception("Invalid token.");
            }
            if (string.IsNullOrEmpty(serviceUrl))
            {
                throw new Exception("Please provide service url");
            }

            // The folder is created first so the save cannot fail on a missing directory.
            if (!Directory.Exists(configurationPath))
            {
                Directory.CreateDirectory(configurationPath);
            }

            var file = Path.Combine(configurationPath, TOKENFILENAME);
            // Existing entries are loaded and the new token is added to them, so tokens for other
            // service urls are kept.
            var repository = ReadLocalToken(configurationPath);
            if (repository == null)
            {
                repository = new EsriTokenRepository();
            }
            repository.AddToken(new EsriTokenInfo(serviceUrl, token));
            // The in-memory cache is not updated here; RetrieveLocalToken picks the new token up
            // only after a cache miss reads the file.
            return _xmlDocumentHelper.SaveDocument(repository, file);
        }


        /// <summary>
        /// Reads the local token.
        /// </summary>
        /// <param name="configurationPath">The configuration path.</param>
        /// <returns></returns>
        private EsriTokenRepository ReadLocalToken(string configurationPath)
        {
            var file = Path.Combine(configurationPath, TOKENFILENAME);
            return _xmlDocumentHelper.ReadDocument<EsriTokenRepository>(file);
        }

        /// <summary>
        /// Truncates the layer by deleting all its features (might not Supported by all services)
        /// </summary>
        public ResponseContract TruncateLayer(string serverUrl, int layerId, string token, out bool supportTruncate)
        {
            // supportTruncate is false whenever the layer info cannot be read; the caller tells an
            // unsupported truncate from a failed one through this flag and the null result.
            supportTruncate = false;
            var layer = _webClientHelper.QueryLayerInfo(serverUrl, layerId, token);
            if (layer != null)
            {
                supportTruncate = layer.supportsTruncate;
                if (supportTruncate)
                {
                    return _webClientHelper.TruncateLayer(serverUrl, layerId, token);
                }
            }
            return null;
        }

        /// <summary>
        /// Deletes the layer.
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="token">The token.</param>
        /// <param name="tobeDeletedLayerIds">The tobe deleted layer ids.</param>
        /// <returns></returns>
        public DeleteLayerResponseContract DeleteLayer(string serverUrl, string token, int[] tobeDeletedLayerIds)
        {
            // A null or empty id list returns null with no request.
            if (tobeDeletedLayerIds == null || !tobeDeletedLayerIds.Any())
            {
                return null;
            }
            var removeLayerContract = new DeleteLayerContract();
            for (var i = 0; i < tobeDeletedLayerIds.Length; i++)
            {
                // Ids are sent as strings, as the delete contract expects.
                removeLayerContract.layers.Add(new LayerIdContract { id = tobeDeletedLayerIds[i].ToString() });
            }

            return _webClientHelper.DeleteLayer(serverUrl, token, removeLayerContract);
        }

        /// <summary>
        /// Creates the table layer.
        /// </summary>
        /// <param name="serverUrl">service url</param>
        /// <param name="token">token</param>
        /// <param name="model">feature layer definition</param>
        /// <param name="fields">fields</param>
        /// <returns></returns>
        public AddLayerResponseContract CreateTableLayer(string serverUrl, string token, FeatureLayerBaseModel model, IEnumerable<FieldContract> fields)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }
            if (fields == null || !fields.Any())
            {
                throw new ArgumentNullException("fields");
            }
            // CreateTableDefinition returns null on invalid input, so the layer list can hold a
            // null entry; the checks above catch a null model and empty fields but not an empty
            // name.
            var layerContract = CreateTableDefinition(model, fields) as TableLayerDefinitionContract;

            return _webClientHelper.CreateTableLayer(serverUrl, token, new AddTableLayerContract
            {
                layers = new List<TableLayerDefinitionContract> { layerContract }
            });
        }

        /// <summary>
        /// Creates the feature layer.
        /// </summary>
        /// <param name="serverUrl">service url</param>
        /// <param name="token">token</param>
        /// <param name="model">feature layer definition</param>
        /// <param name="fields">fields</param>
        /// <param name="extent">The extent.</param>
        /// <param name="drawingInfo">The drawing info.</param>
        /// <returns></returns>
        public AddLayerResponseContract CreateFeatureLayer(string serverUrl, string token, FeatureLayerBaseModel model,
            IEnumerable<FieldContract> fields, ExtentContract extent, DrawingInfoContract drawingInfo)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }
            if (fields == null || !fields.Any())
            {
                throw new ArgumentNullException("fields");
            }
            if (extent == null)
            {
                throw new ArgumentNullException("extent");
            }
            // The result can be null if the model name is empty, because the definition builder
            // only logs that case.
            var layerContract = CreateServiceLayerDefinition(model, fields, extent, drawingInfo);
            return _webClientHelper.CreateFeatureLayer(serverUrl, token, new AddFeatureLayerContract
            {
                layers = new List<FeatureLayerDefinitionContract> { layerContract }
            });
        }

        /// <summary>
        ///  Creates the  Feature layer definition.
        /// </summary>
        /// <param name="model">feature layer definition</param>
        /// <param name="fields">fields</param>
        /// <param name="extent">The extent.</param>
        /// <param name="drawingInfo">The drawing info.</param>
        /// <returns></returns>
        private FeatureLayerDefinitionContract CreateServiceLayerDefinition(FeatureLayerBaseModel model,
            IEnumerable<FieldContract> fields, ExtentContract extent, DrawingInfoContract drawingInfo)
        {

            var features = CreateFeatureLayerDefinition(model, fields);
            // The definition builder logs and returns null instead of throwing, so null is passed
            // on to the caller.
            if (features == null)
            {
                return null;
            }
            (features as FeatureLayerDefinitionContract).geometryType = model.GeometryTypeEnum;
            (features as FeatureLayerDefinitionContract).hasM = false;
            (features as FeatureLayerDefinitionContract).hasZ = false;
            (features as FeatureLayerDefinitionContract).extent = extent;
            (features as FeatureLayerDefinitionContract).drawingInfo = drawingInfo;
            (features as FeatureLayerDefinitionContract).defaultVisibility = true;
            (features as FeatureLayerDefinitionContract).allowGeometryUpdates = true;
            return features as FeatureLayerDefinitionContract;
        }

        /// <summary>
        /// Updates the layer
        /// </summary>
        /// <param name="serviceUrl">service url</param>
        /// <param name="token">token</param>
        /// <param name="model">model</param>
        /// <returns></returns>
        public AddLayerResponseContract UpdateLayer(string serviceUrl, string token, FeatureLayerBaseModel model)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model");
            }
            // Only name, description and display field are sent; other layer properties are left
            // unchanged.
            var layerContract = new UpdateLayerContract
            {
                name = model.Name,
                description = model.Description,
                displayField = model.DisplayField
            };
            return _webClientHelper.UpdateLayer(serviceUrl, token, layerContract, model.LayerId);
        }

        /// <summary>
        /// Adds the time information to layer.
        /// </summary>
        /// <param name="serviceUrl">The service URL.</param>
        /// <param name="token">The token.</param>
        /// <param name="model">The model.</param>
        /// <param name="timeInterval">The time interval.</param>
        /// <returns></returns>
        public ResponseContract AddTimeInfoToLayer(string serviceUrl, string token, FeatureLayerBaseModel model, int timeInterval)
        {
            // The time fields are fixed to event_start and event_end, so the layer must hold those
            // columns; the interval is counted in years.
            var layerContract = new UpdateTimeContract
            {
                timeInfo =
                {
                    startTimeField = "event_start",
                    endTimeField = "event_end",
                    timeInterval = timeInterval,
                    timeIntervalUnits = "esriTimeUnitsYears"
                }
            };
            return _webClientHelper.UpdateTimeInfoLayer(serviceUrl, token, layerContract, model.LayerId);
        }

        /// <summary>
        /// Toggle service description to reset service access timestamp
        /// </summary>
        /// <param name="serviceUrl">The service URL.</param>
        /// <param name="token">The token.</param>
        /// <returns> </returns>
        public ResponseContract ToggleLayerDescription(string serviceUrl, string token)
        {
            var serviceInfo = GetServiceInformation(serviceUrl, token);
            if (serviceInfo.error != null)
            {
                return new ResponseContract { error = serviceInfo.error };
            }

            // The original description is kept so it can be restored after the temporary one; a
            // null description is restored as empty.
            var originalDescription = serviceInfo.description ?? "";
            // Writing a throwaway description and then restoring the original makes the service
            // register an access without a lasting change.
            var dummyDescription = "Accessed on " + DateTime.Now + " by Predictor";

            var result = UpdateDescription(serviceUrl, token, dummyDescription);

            // If the first update fails, the original is not restored and the failed result is
            // returned.
            if (result == null || result.error != null)
            {
                return result;
            }
            return UpdateDescription(serviceUrl, token, originalDescription);
        }

        /// <summary>
        /// Update service description
        /// </summary>
        /// <param name="serviceUrl">service url</param>
        /// <param name="token">token</param>
        /// <param name="description">new description</param>
        /// <returns></returns>
        public ResponseContract UpdateDescription(string serviceUrl, string token, string description)
        {
            return _webClientHelper.UpdateServiceDescriptionContract(serviceUrl, token, description);
        }

        #region Private Methods
        /// <summary>
        /// Creates the table definition.
        /// </summary>
        /// <param name="model">The feature layer definition.</param>
        /// <param name="fieldContracts">The field contracts.</param>
        /// <returns></returns>
        private ITableLayerDefinition CreateTableDefinition(FeatureLayerBaseModel model,
           IEnumerable<FieldContract> fieldContracts)
        {
            // Invalid input is logged and returns null instead of throwing.
            if (model == null || string.IsNullOrEmpty(model.Name))
            {
                Logger.WriteException(new Exception("Layer name must not be empty"));
                return null;
            }
            if (fieldContracts == null || !fieldContracts.Any())
            {
                Logger.WriteException(new Exception("Field schema not provided"));
                return null;
            }
            var tableLayerDefinition = new TableLayerDefinitionContract();

            tableLayerDefinition.name = model.Name;
            tableLayerDefinition.description = string.IsNullOrEmpty(model.Description)
                ? "Simulation results from Examplesoft Predictor"
                : model.Description;
            // With no display field given, the core unique asset id field is used.
            tableLayerDefinition.displayField = string.IsNullOrEmpty(model.DisplayField)
                ? EsriCommonHelper.GetCoreField(CoreFieldEnum.PredictorUniqueAssetId).name
                : model.DisplayField;
            tableLayerDefinition.isDataVersioned = false;
            tableLayerDefinition.supportsCalculate = true;
            tableLayerDefinition.supportsTruncate = true;
            tableLayerDefinition.supportsStatistics = true;
            tableLayerDefinition.supportsAdvancedQueries = true;
            tableLayerDefinition.supportsValidateSql = true;
            tableLayerDefinition.supportsApplyEditsWithGlobalIds = true;
            tableLayerDefinition.supportsRollbackOnFailureParameter = false;
            tableLayerDefinition.advancedQueryCapabilities = new AdvancedQueryCapabilitiesContract
            {
                supportsPagination = true,
                supportsQueryRelatedPagination = true,
                supportsStatistics = true,
                supportsOrderBy = true,
                supportsDistinct = true,
                supportsQueryWithResultType = true,
                supportsSqlExpression = true,
                supportsAdvancedQueryRelated = true
            };
            tableLayerDefinition.useStandardizedQueries = true;
            // The object id and global id fields come from the core field helper and must match
            // the indexes built by GetCoreIndices.
            tableLayerDefinition.objectIdField = EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriObjectId).name;
            tableLayerDefinition.globalIdField = EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriGlobalId).name;
            tableLayerDefinition.fields = fieldContracts.ToList();
            tableLayerDefinition.indexes = GetCoreIndices();
            return tableLayerDefinition;
        }

        /// <summary>
        /// Creates the feature layer definition.
        /// </summary>
        /// <param name="model">The feature layer definition.</param>
        /// <param name="fieldContracts">The field contracts.</param>
        /// <returns></returns>
        private IFeatureLayerDefinition CreateFeatureLayerDefinition(FeatureLayerBaseModel model,
            IEnumerable<FieldContract> fieldContracts)
        {
            if (model == null || string.IsNullOrEmpty(model.Name))
            {
                Logger.WriteException(new Exception("Layer name must not be empty"));
                return null;
            }
            if (fieldContracts == null || !fieldContracts.Any())
            {
                Logger.WriteException(new Exception("Field schema not provided"));
                return null;
            }
            var featureLayerDefinition = new FeatureLayerDefinitionContract();

            featureLayerDefinition.name = model.Name;
            featureLayerDefinition.description = string.IsNullOrEmpty(model.Description)
                ? "Simulation results from Examplesoft Predictor"
                : model.Description;
            featureLayerDefinition.displayField = string.IsNullOrEmpty(model.DisplayField)
                ? EsriCommonHelper.GetCoreField(CoreFieldEnum.PredictorUniqueAssetId).name
                : model.DisplayField;
            featureLayerDefinition.isDataVersioned = false;
            featureLayerDefinition.supportsCalculate = true;
            featureLayerDefinition.supportsTruncate = true;
            featureLayerDefinition.supportsStatistics = true;
            featureLayerDefinition.supportsAdvancedQueries = true;
            featureLayerDefinition.supportsValidateSql = true;
            featureLayerDefinition.supportsApplyEditsWithGlobalIds = true;
            featureLayerDefinition.supportsRollbackOnFailureParameter = false;
            featureLayerDefinition.advancedQueryCapabilities = new AdvancedQueryCapabilitiesContract
            {
                supportsPagination = true,
                supportsQueryRelatedPagination = true,
                supportsStatistics = true,
                supportsOrderBy = true,
                supportsDistinct = true,
                supportsQueryWithResultType = true,
                supportsSqlExpression = true,
                supportsAdvancedQueryRelated = true
            };
            featureLayerDefinition.useStandardizedQueries = true;
            featureLayerDefinition.objectIdField = EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriObjectId).name;
            featureLayerDefinition.globalIdField = EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriGlobalId).name;
            featureLayerDefinition.fields = fieldContracts.ToList();
            featureLayerDefinition.indexes = GetCoreIndices();
            return featureLayerDefinition;
        }

        /// <summary>
        /// Gets the core indices.
        /// </summary>
        /// <returns></returns>
        private static List<IndexContract> GetCoreIndices()
        {
            // Indexes are unique on object id and global id, plus non-unique indexes on event
            // start and end for time series queries.
            return new List<IndexContract>
            {
                new IndexContract
                {
                    name = "PK_" + EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriObjectId).name,
                    fields = EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriObjectId).name,
                    isAscending = true,
                    isUnique = true,
                    description = "Standard ESRI Key field"
                },
                new IndexContract
                {
                    name = "PK_" + EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriGlobalId).name,
                    fields = EsriCommonHelper.GetCoreField(CoreFieldEnum.EsriGlobalId).name,
                    isAscending = false,
                    isUnique = true,
                    description = "Alternate ESRI Key field"
                },
                new IndexContract
                {
                    name = "IX_" + EsriCommonHelper.GetCoreField(CoreFieldEnum.PredictorEventStart).name,
                    fields = EsriCommonHelper.GetCoreField(CoreFieldEnum.PredictorEventStart).name,
                    isAscending = false,
                    isUnique = false,
                    description = "Index for Timeseries Data"
                },
                new IndexContract
                {
                    name = "IX_" + EsriCommonHelper.GetCoreField(CoreFieldEnum.PredictorEventEnd).name,
                    fields = EsriCommonHelper.GetCoreField(CoreFieldEnum.PredictorEventEnd).name,
                    isAscending = false,
                    isUnique = false,
                    description = "Index for Timeseries Data"
                }
            };
        }

        #endregion

        /// <summary>
        /// Adds the date to the given table or feature layer.
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer identifier.</param>
        /// <param name="token">The token.</param>
        /// <param name="dataContract">The data contract.</param>
        /// <returns></returns>
        public AddDataResponseContract AddData(string serverUrl, int layerId, string token, AddDataContract dataContract)
        {
            return _webClientHelper.UploadData(serverUrl, layerId, token, dataContract);
        }

        /// <summary>
        ///  Delete features 
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer identifier.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public DeleteDataResponseContract DeleteFeatures(string serverUrl, int layerId, string token)
        {
            var idList = _webClientHelper.QueryDataIdList(serverUrl, layerId, token);
            // Nothing is sent when there are no ids or no id field name; the whole id list is
            // passed on, so every feature in the layer is deleted.
            if (idList == null || idList.objectIds == null || !idList.objectIds.Any() || string.IsNullOrEmpty(idList.objectIdFieldName))
            {
                return null;
            }
            return _webClientHelper.DeleteFeatures(serverUrl, layerId, token, idList);
        }

        /// <summary>
        ///  Delete features with where clause
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer identifier.</param>
        /// <param name="token">The token.</param>
        /// <param name="whereClause"> </param>
        /// <returns></returns>
        public DeleteDataResponseContract DeleteFeaturesWithWhereClause(string serverUrl, int layerId, string token, string whereClause)
        {
            return _webClientHelper.DeleteFeaturesWithWhereClause(serverUrl, layerId, token, whereClause);
        }

        /// <summary>
        /// Adds the columns to existing esri feature layer.
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer identifier.</param>
        /// <param name="token">The token.</param>
        /// <param name="fieldContracts">The field contract.</param>
        /// <returns></returns>
        public ResponseContract AddColumns(string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts)
        {
            return _webClientHelper.AddColumn(serverUrl, layerId, token, fieldContracts);
        }

        /// <summary>
        /// Delete the columns from the given esri layer
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        /// <param name="layerId">The layer identifier.</param>
        /// <param name="token">The token.</param>
        /// <param name="fieldContracts">fields</param>
        /// <returns></returns>
        public ResponseContract DeleteColumns(string serverUrl, int layerId, string token, IEnumerable<FieldContract> fieldContracts)
        {
            return _webClientHelper.DeleteColumn(serverUrl, layerId, token, fieldContracts);
        }

        #endregion
    }
}
