/*
 * Sends typed JSON requests to the cloud API over one HttpClient fixed to the base address and
 * turns each reply into a response model. Most methods choose an HTTP method and a PathConstants
 * path and go through sendAsync, which puts the token on that request alone. The two file methods
 * instead set the token on the client's default headers and hand the HttpClient to the
 * IAwsFileService. Those defaults stay on the client for later calls, including
 * GetAssetCategories.
 */
using Lorleno.Client.PCApi.AwsFiles;
using Lorleno.Client.PCApi.Contracts;
using Lorleno.Client.PCApi.Response;
using MITEZA.AWS.Common.Contract;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Lorleno.Client.PCApi.Client
{
    /// <summary>
    /// Calls the service at the base address it is given (ending in '/', so the relative
    /// PathConstants combine with it) with the caller's bearer token. A failed call comes back as
    /// the response model with Message set, read from the error body or else from the reason.
    /// File content goes through the IAwsFileService handed in.
    /// </summary>
    public class CloudApiClient : ICloudApiClient
    {
        private readonly HttpClient _httpClient;
        private readonly IAwsFileService _awsFileService;

        public CloudApiClient(string baseUrl, IAwsFileService awsFileService = null)
        {
            _httpClient = new HttpClient { BaseAddress = new Uri(baseUrl) };
            _awsFileService = awsFileService;
        }

        public string BaseUrl()
        {
            return _httpClient.BaseAddress.ToString();
        }

        public Task<UploadFileResponse> CreateFileAsync(S3CreateFileContract contract, string token)
        {
            // The file service gets the HttpClient itself, so the token goes on its default
            // headers. An IAwsFileService must have been passed to the constructor.
            setToken(token);
            return _awsFileService.CreateFileAsync(_httpClient, contract);
        }

        public Task<UploadFileResponse> UploadFileAsync(S3UploadFileContract contract, string token)
        {
            setToken(token);
            return _awsFileService.UploadFileAsync(_httpClient, contract);
        }

        public Task<S3RecordCheckResponse> FileExistAsync(FileContract contract, string token)
        {
            return sendAsync<S3RecordCheckResponse>(HttpMethod.Post, PathConstants.FILE_EXIST, token, contract);
        }

        public Task<TaskStatusResponse> GetStatusAsync(FileContract contract, string token)
        {
            // Only contract.FileId is used; it goes into the path of a GET with no body.
            return sendAsync<TaskStatusResponse>(HttpMethod.Get, PathConstants.GET_STATUS(contract.FileId), token);
        }

        public Task<PortfoliosListResponse> GetPortfoliosForUserAsync(string token)
        {
            return sendAsync<PortfoliosListResponse>(HttpMethod.Get, PathConstants.GET_PORTFOLIOS, token);
        }

        public async Task<WorkspacesListResponse> GetWorkspaceAsync(Guid workspaceId, string token)
        {
            var response = await sendAsync<WorkspacesListResponse>(HttpMethod.Get, PathConstants.GET_WORKSPACES_BY_PF_ID(workspaceId), token);
            // Error mirrors Message, and Successful is derived from it. A failed status has
            // Message filled by sendAsync, and any message the body carries, even with a success
            // status, also marks the result unsuccessful.
            response.Error = response.Message;
            response.Successful = string.IsNullOrEmpty(response.Message);
            return response;
        }

        public Task<WorkspaceResponse> CreateWorkspaceAsync(WorkspaceContract contract, string token, Guid portfolioId)
        {
            return sendAsync<WorkspaceResponse>(HttpMethod.Post, PathConstants.CREATE_WORKSPACES(portfolioId), token, contract);
        }

        public Task<SimulationResponse> CreateSimulation(SimulationContract contract, Guid workspaceId, string token)
        {
            return sendAsync<SimulationResponse>(HttpMethod.Post, PathConstants.GET_SIMULATIONS_BY_WS_ID(workspaceId), token, contract);
        }

        public Task<CreateTaskResponse> CreateTaskAsync(CreateTaskContract contract, string token, Guid simulationCloudId)
        {
            return sendAsync<CreateTaskResponse>(HttpMethod.Post, PathConstants.CREATE_TASK(simulationCloudId), token, contract);
        }

        public Task<ProfileResponse> GetProfile(string token)
        {
            return sendAsync<ProfileResponse>(HttpMethod.Get, PathConstants.GET_PROFILE, token);
        }

        public Task<string> GetAssetCategories()
        {
            // Returns the raw body text of a GET that has no token of its own, so only the
            // client's default headers go out. GetStringAsync throws on a failed status rather
            // than returning a model.
            return _httpClient.GetStringAsync(PathConstants.ASSET_CATEGORIES);
        }

        public Task<SimulationResponse> GetSimulation(Guid simCloudId, string token)
        {
            return sendAsync<SimulationResponse>(HttpMethod.Get, PathConstants.GET_SIMULATION_BY_ID(simCloudId), token);
        }

        public Task<SimulationResponse> UpdateSimulation(SimulationContract contract, Guid simulationId, string token)
        {
            return sendAsync<SimulationResponse>(HttpMethod.Put, PathConstants.GET_SIMULATION_BY_ID(simulationId), token, contract);
        }

        private void setToken(string token)
        {
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        /// <summary>
        /// The constraint lets a blank T stand in when the body is empty or unreadable, so there is
        /// always a model to carry Message.
        /// </summary>
        private async Task<T> sendAsync<T>(HttpMethod method, string path, string token, object body = null) where T : ErrorResponseModel, new()
        {
            using (var request = new HttpRequestMessage(method, path))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                if (body != null)
                {
                    // Serialized with the body's runtime type, so the members of a derived
                    // contract are included.
                    request.Content = new ObjectContent(body.GetType(), body, new JsonMediaTypeFormatter());
                }

                using (var response = await _httpClient.SendAsync(request))
                {
                    var json = await response.Content.ReadAsStringAsync();
                    T result;
                    try
                    {
                        // An empty body or the literal null deserializes to null, which is
                        // replaced here by a blank T.
                        result = JsonConvert.DeserializeObject<T>(json) ?? new T();
                    }
                    catch (JsonException) when (!response.IsSuccessStatusCode)
                    {
                        // Reached only for an unparsable body with a failed status, such as an
                        // HTML error page. With a success status the JsonException reaches the
                        // caller.
                        result = new T();
                    }

                    // Only an empty Message is overwritten, and only for failed statuses, so a
                    // success reply keeps whatever Message it deserialized.
                    if (!response.IsSuccessStatusCode && string.IsNullOrEmpty(result.Message))
                    {
                        result.Message = Error.FormatReason(response);
                    }
                    return result;
                }
            }
        }
    }
}
