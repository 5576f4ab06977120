/*
 * Exposes the cloud calls behind ICloudApiService by passing each one straight to an
 * ICloudApiClient. It holds no state of its own beyond that client and the environment type, and
 * results and errors come back exactly as the client produces them.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Interface.Cloud;
using Lorleno.Client.PCApi.Client;
using Lorleno.Client.PCApi.Contracts;
using Lorleno.Client.PCApi.Response;
using MITEZA.AWS.Common.Contract;
using System;
using System.Threading.Tasks;

namespace Lorleno.Client.PCAuth.Helper
{
    /// <summary>
    /// The cloud calls the program makes, passed to the API client; the sign-in audience is the
    /// API's address. Without arguments it uses the PcApiUrl and PcEnvType settings.
    /// </summary>
    public class CloudApiService : ICloudApiService
    {
        private readonly ICloudApiClient _client;

        /// <summary>
        /// Reads PcApiUrl and PcEnvType from the application settings. The client is built without
        /// an IAwsFileService, so a caller that needs CreateFile or UploadFile passes a client that
        /// has one to the other constructor.
        /// </summary>
        public CloudApiService()
            : this(new CloudApiClient(Properties.Settings.Default.PcApiUrl), Properties.Settings.Default.PcEnvType)
        {
        }

        public CloudApiService(ICloudApiClient client, EnvType pcEnvType)
        {
            _client = client;
            PcEnvType = pcEnvType;
        }

        public string Audience => _client.BaseUrl();

        public EnvType PcEnvType { get; }

        public string BaseUrl() => _client.BaseUrl();

        /// <summary>
        /// Each wrapper only renames or reorders arguments; none checks its input or catches a
        /// failure.
        /// </summary>
        public Task<S3RecordCheckResponse> CheckFileExist(FileContract fileContractJson, string token) => _client.FileExistAsync(fileContractJson, token);

        public Task<UploadFileResponse> CreateFile(S3CreateFileContract createFileContractJson, string token) => _client.CreateFileAsync(createFileContractJson, token);

        public Task<TaskStatusResponse> GetStatus(FileContract contract, string token) => _client.GetStatusAsync(contract, token);

        public Task<PortfoliosListResponse> GetPortfoliosForUser(string token) => _client.GetPortfoliosForUserAsync(token);

        public Task<WorkspaceResponse> CreateWorkspace(WorkspaceContract contract, string token, Guid portfolioId) => _client.CreateWorkspaceAsync(contract, token, portfolioId);

        public Task<SimulationResponse> CreateSimulation(SimulationContract contract, Guid workspaceId, string token) => _client.CreateSimulation(contract, workspaceId, token);

        /// <summary>
        /// The client takes the token before the simulation id, the reverse of this method's order,
        /// so the two are swapped here.
        /// </summary>
        public Task<CreateTaskResponse> CreateTask(CreateTaskContract contract, Guid simulationId, string token) => _client.CreateTaskAsync(contract, token, simulationId);

        public Task<UploadFileResponse> UploadFile(S3UploadFileContract ufc, string token) => _client.UploadFileAsync(ufc, token);

        public Task<ProfileResponse> GetProfile(string token) => _client.GetProfile(token);

        public Task<string> GetAssetCategories() => _client.GetAssetCategories();

        public Task<SimulationResponse> GetSimulation(Guid simCloudId, string token) => _client.GetSimulation(simCloudId, token);

        public Task<SimulationResponse> UpdateSimulation(SimulationContract contract, Guid simCloudId, string token) => _client.UpdateSimulation(contract, simCloudId, token);
    }
}
