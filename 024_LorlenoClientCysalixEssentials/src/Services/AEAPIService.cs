/*
 * Calls the asset service over HTTP for three things: login, a count search and a paged asset
 * export. Every call goes through one lazily created HttpClient, and its default headers hold the
 * Authorization value. Each method therefore resets those headers before sending, and overlapping
 * calls on one instance would overwrite each other's headers. Failures are logged and returned as
 * an ErrorMessage instead of being thrown, except during header setup in RetrieveAssets.
 */
using Lorleno.Client.CysalixEssentials.Contracts;
using Lorleno.Client.CysalixEssentials.Helpers;
using Lorleno.Client.CysalixEssentials.Models;
using Lorleno.Common;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Web;

namespace Lorleno.Client.CysalixEssentials.Services
{
    public class AEAPIService : IAEAPIService
    {
        private HttpClient _httpClient;
        private const string TotalObjectCount = "TotalObjectCount";

        /// <summary>
        /// The client is created on first access and reused for every later call; the setter can
        /// replace it.
        /// </summary>
        private HttpClient HttpClient
        {
            get
            {
                if (_httpClient == null)
                {
                    _httpClient = new HttpClient();
                }
                return _httpClient;
            }
            set
            {
                _httpClient = value;
            }
        }

        /// <summary>
        /// https://myaccount.cysalix.net.au/api/login
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="domainUrl"></param>
        /// <returns></returns>
        public async Task<TokenResponse> GetTokenResponse(TokenContract contract, string domainUrl)
        {
            try
            {
                // Login sends no Authorization header, so any header left by an earlier call is
                // removed.
                HttpClient.DefaultRequestHeaders.Clear();
                var path = domainUrl + Constants.LoginPath;
                var responseMsg = await HttpClient.PostAsJsonAsync(path, contract);
                // The response body is taken as the token whatever the status code. An HTML page
                // counts as a failed login. Any other text is accepted only if a one-item count
                // search succeeds with that text as the credential, which also leaves it in the
                // Authorization header.
                var token = await responseMsg.Content.ReadAsStringAsync();
                if (!token.Contains("<!DOCTYPE html>"))
                {
                    var assetCount = await SearchAssetCount(domainUrl, token);
                    if (assetCount.IsValid())
                    {
                        return new TokenResponse()
                        {
                            Token = token
                        };
                    }
                }
                return new TokenResponse()
                {
                    ErrorMessage = Constants.LoginFailed
                };
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                // The exception text is appended straight after the prefix's period, with no
                // space.
                return new TokenResponse()
                {
                    ErrorMessage = "Failed to retrieve token." + ex.Message
                };
            }
        }

        /// <summary>
        /// https://{my.cysalix.net.au}/v2/assets/searchesids
        /// </summary>
        /// <param name="domainUrl"></param>
        /// <param name="token"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public async Task<SearchAssetResponseContract> SearchAssetCount(string domainUrl, string token, int pageSize = 1)
        {
            try
            {
                SetToken(token);
                var url = domainUrl + Constants.SearchPath;


                // Only the first page is requested. pageSize defaults to 1 for the login check,
                // while RetrieveAssetTask passes its batch size, so the returned TotalPages refers
                // to that page size.
                var contract = new SearchContract()
                {
                    Options = new AssetOptions()
                    {
                        TotalObjectCountOption = TotalObjectCount
                    },
                    Page = new AssetPage()
                    {
                        PageNumber = 1,
                        PageSize = pageSize
                    }
                };
                var responseMsg = await HttpClient.PostAsJsonAsync(url, contract);
                var jsonResp = await responseMsg.Content.ReadAsStringAsync();
                // On a non-success status the body is still read and placed in ErrorMessage, so
                // IsValid reports failure.
                if (responseMsg.IsSuccessStatusCode)
                {
                    return JsonConvert.DeserializeObject<SearchAssetResponseContract>(jsonResp);
                }
                return new SearchAssetResponseContract()
                {
                    ErrorMessage = "Failed to get asset count: " + jsonResp
                };
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                return new SearchAssetResponseContract()
                {
                    ErrorMessage = ex.Message
                };
            }
        }

        /// <summary>
        /// https://{my.cysalix.net.au}/v2/assets/externaltoolexport
        /// </summary>
        /// <param name="domainUrl"></param>
        /// <param name="token"></param>
        /// <param name="filter"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public async Task<RetrieveAssetResponseContract> RetrieveAssets(string domainUrl, string token, string filter, int pageNumber, int pageSize)
        {
            // SetToken runs before the try block, so an exception from it reaches the caller
            // instead of becoming an ErrorMessage.
            SetToken(token);
            var url = domainUrl + Constants.ExportAssetPath;
            try
            {
                var exportUrl = GetRetrieveAssetsUrl(url, pageNumber, pageSize, filter);
                // GetStringAsync throws on a non-success status, and the catch below turns that
                // into an ErrorMessage response.
                return JsonConvert.DeserializeObject<RetrieveAssetResponseContract>(await HttpClient.GetStringAsync(exportUrl));
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                return new RetrieveAssetResponseContract()
                {
                    ErrorMessage = ex.Message
                };
            }
        }

        private void SetToken(string token)
        {
            // Clearing first leaves exactly one Authorization value, since Add does not replace an
            // existing one.
            HttpClient.DefaultRequestHeaders.Clear();
            HttpClient.DefaultRequestHeaders.Add("Authorization", "Basic " + token);
        }
      
        private string GetRetrieveAssetsUrl(string exportUrl, int pageNumber, int pageSize, string filter)
        {
            var options = "%27{\\%22Options\\%22:{\\%22PopulateCustomFields\\%22:true}}%27";
            if (!string.IsNullOrEmpty(filter))
            {
                // With filter "a b", page 0 and size 50, the result is
                // exportUrl?pageNumber=0&pageSize=50&filter=a+b& followed by the fixed,
                // pre-escaped options segment; UrlEncode turns spaces into plus signs.
                return $"{exportUrl}?pageNumber={pageNumber}&pageSize={pageSize}&filter={HttpUtility.UrlEncode(filter)}" + "&" + options;
            }
            // With no filter there is no separator, so the options segment becomes the value of
            // filter itself.
            return $"{exportUrl}?pageNumber={pageNumber}&pageSize={pageSize}&filter=" + options;
        }
    }
}
