/*
 * Drives the dialog's connection check. It gets a token, asks the ArcGIS provider for the feature
 * service's information, and writes the results into the shared EsriServiceDialogModel.
 * ValidateConnectionToEsri chooses between a fresh TestConnection request and a locally stored
 * token. The choice depends on whether the service is new, whether credentials were entered, and
 * whether the token URL changed since construction. The model writes through to its
 * ServiceInfoModel, so GetServiceInfoModel returns the updated object. Most helpers dereference
 * _model.UserInfo without a null check, so it must be set before any call.
 */
using System;
using Lorleno.Client.ArcgisOnline.Contracts.Query;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.Common;

namespace Lorleno.Client.MyPredictor.Esri.Views.ServicePage
{
    public class EsriServiceDialogPresenter
    {
        private readonly EsriServiceDialogModel _model;
        private string _getTokenUrl = string.Empty;
        
        public EsriServiceDialogPresenter(EsriServiceDialogModel model)
        {
            _model = model;
            // Snapshot of the token URL at construction. IsEmptyCredentialAndNoChangeInTokenUrl
            // compares against it to tell whether that field was edited.
            _getTokenUrl = UrlHelper.TrimUrl(_model.GetTokenUrl);
        }

        /// <summary>
        /// Converts the model into a service info model object (non validated)
        /// </summary>
        public ServiceInfoModel GetServiceInfoModel()
        {
            return _model.ToServiceInfoModel();
        }

        /// <summary>
        /// Validates the connection to esri.
        /// </summary>
        /// <param name="isUpdating">if set to <c>true</c> [is updating].</param>
        /// <param name="_arcgisProvider">The _arcgis provider.</param>
        /// <returns>Tuple - bool indicating success, string being token or message</returns>
        public Tuple<bool,string> ValidateConnectionToEsri(bool isUpdating, IArcgisProviderService _arcgisProvider)
        {
            string token = null;
            // New service: check the URL format and credentials first, then request a token only
            // when no valid token response is already stored.
            if (!isUpdating)
            {
                if (!UrlHelper.IsValidUrl(_model.ServiceUrl))
                {
                    return Tuple.Create(false, "Service url is empty or in incorrect format");
                }

                if (!IsSecurityValid())
                {
                    return Tuple.Create(false, "Please provide your user credentials, there are missing values");
                }

                if (!IsTokenResponseValid())
                {
                    TokenResponse response = GetResponseAndUpdateModel(_arcgisProvider);
                    if (!response.Isvalid)
                    {
                        return Tuple.Create(false, response.Message);
                    }
                }
                // Read from the model because GetResponseAndUpdateModel stores a successful
                // response there; if a valid one was already stored, no request is made.
                token = _model.UserInfo.TokenResponse.Token;
            }
            else
            {
                // Blank credentials and an unchanged token URL reuse the local token; otherwise a
                // new one is requested. For example, editing only the name of a Token-auth service
                // reads the local token, and an expired token ends the method here, before the
                // service is contacted.
                TokenResponse response = IsEmptyCredentialAndNoChangeInTokenUrl() ? GetLocalTokenAndUpdateModel(_arcgisProvider) : 
                                                                                    GetResponseAndUpdateModel(_arcgisProvider);
                if (!response.Isvalid)
                {
                    return Tuple.Create(false, response.Message);
                }
                token = response.Token;
            }

            // A null result is reported as a general failure, and an error body from ArcGIS is
            // passed back with its own message.
            QueryFeatureServiceContract queryFeatureServiceInfo = _arcgisProvider.GetServiceInformation(_model.ServiceUrl, token);
            if (queryFeatureServiceInfo == null)
            {
                return Tuple.Create(false, "Error occurred while getting the service.");
            }

            //Check for esri service error
            if (queryFeatureServiceInfo.error != null)
            {
                return Tuple.Create(false, queryFeatureServiceInfo.error.message);
            }

            //Check for version
            if (!_arcgisProvider.IsValidVersion(queryFeatureServiceInfo.currentVersion))
            {
                return Tuple.Create(false, Constants.Validation_InvalidServerVersion);
            }

            // Service fields are written only after every check passes, and the spatial reference
            // is optional in the response.
            SetServiceCapabilities(queryFeatureServiceInfo.capabilities);
            SetServiceDescription(queryFeatureServiceInfo.serviceDescription);
            if (queryFeatureServiceInfo.spatialReference != null)
            {
                SetServiceSpatialReference(queryFeatureServiceInfo.spatialReference.latestWkid);
            }
            return Tuple.Create(true, token);
        }

        /// <summary>
        /// Gets the token response and updates the model appropriately
        /// </summary>
        /// <param name="_arcgisProvider">The _arcgis provider.</param>
        public TokenResponse GetResponseAndUpdateModel(IArcgisProviderService _arcgisProvider)
        {
            var serviceInfo = GetServiceInfoModel();
            // When a token response is already stored, its token goes to the other TestConnection
            // overload.
            TokenResponse response = serviceInfo.UserInfo.TokenResponse == null ? _arcgisProvider.TestConnection(serviceInfo) : _arcgisProvider.TestConnection(serviceInfo, serviceInfo.UserInfo.TokenResponse.Token);

            // A failed response is not stored, so any earlier token response stays on the model.
            // An empty failure message gets a default text.
            if (response.Isvalid)
            {
                SetTokenResponse(response);
                SetIsSecuredSite(response.Ssl);
            }
            else
            {
                if (string.IsNullOrEmpty(response.Message))
                    response.Message = "Unable to obtain a token. Please check credentials and service URL";
            }
            return response;
        }

        public TokenResponse GetToken(IArcgisProviderService _arcgisProvider)
        {
            // Any entered credential or stored token forces a fresh request; only a fully blank
            // set falls back to the local token.
            if (!IsEmptyCredential())
                return GetResponseAndUpdateModel(_arcgisProvider);

            return GetLocalTokenAndUpdateModel(_arcgisProvider);
        }

        /// <summary>
        /// Gets the local token and updates the model appropriately.
        /// Checks that the token is still valid.  If the token had expired the user
        /// will be asked to provide new credentials/selected GetToken to generate a new token
        /// </summary>
        /// <param name="_arcgisProvider">The _arcgis provider.</param>
        private TokenResponse GetLocalTokenAndUpdateModel(IArcgisProviderService _arcgisProvider)
        {
            // Only Token auth looks up a local token; other types go through the full connection
            // test.
            if (_model.SecurityType != AuthType.Token)
                return GetResponseAndUpdateModel(_arcgisProvider);

            bool tokenValid;
            var token = _arcgisProvider.RetrieveLocalToken(SpecialPathHelper.ApplicationFolderFullPath, _model.ServiceUrl, out tokenValid);

            // A missing or expired local token is returned as invalid without sending a request.
            return tokenValid 
                ? new TokenResponse() { Isvalid = true, Token = token, Message = "" } 
                : new TokenResponse() { Isvalid = false, Token = null, Message = "Token has expired /not available. Please provide valid user credentials to generate new token" };
        }

        private bool IsSecurityValid()
        {
            if (_model.SecurityType == AuthType.None)
                return true;

            var missingCredentials = string.IsNullOrEmpty(_model.UserInfo.Credential) || string.IsNullOrEmpty(_model.UserInfo.UserId);            
            var correctCredentials = !string.IsNullOrEmpty(_model.UserInfo.TokenResponse?.Token);

            // Passes with both user id and credential present, or with a stored token. For
            // example, a user id with an empty credential and no token gives missing true and
            // correct false, so the check fails.
            return !missingCredentials || correctCredentials;
        }

        private bool IsTokenResponseValid()
        {
            return (_model.UserInfo.TokenResponse != null && _model.UserInfo.TokenResponse.Isvalid);
        }

        //There has been no change to the credentials or token url
        private bool IsEmptyCredentialAndNoChangeInTokenUrl()
        {
            return IsEmptyCredential() && _getTokenUrl == UrlHelper.TrimUrl(_model.GetTokenUrl);
        }

        private bool IsEmptyCredential()
        {
            // True only when user id, credential and stored token are all empty. The token access
            // is null-safe, but UserInfo itself is not.
            return string.IsNullOrEmpty(_model.UserInfo.Credential) &&
                   string.IsNullOrEmpty(_model.UserInfo.UserId)  &&
                   string.IsNullOrEmpty(_model.UserInfo.TokenResponse?.Token);
        }

        private void SetServiceDescription(string description)
        {
            _model.Description = description;
        }

        private void SetTokenResponse(TokenResponse token)
        {
            _model.UserInfo.TokenResponse = token;
        }

        private void SetServiceCapabilities(string capabilities)
        {
            _model.Capabilities = capabilities;            
        }

        private void SetServiceSpatialReference(int latestWkId)
        {
            _model.LatestWkId = latestWkId;
        }

        private void SetIsSecuredSite(bool ssl)
        {
            _model.IsSecuredSite = ssl;
        }
    }
}
