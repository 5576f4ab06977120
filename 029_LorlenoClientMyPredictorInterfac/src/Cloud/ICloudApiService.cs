/*
 * Declares the asynchronous cloud API operations: file checks, creation, upload and status, plus
 * profile, portfolio, workspace, simulation and task calls. Nearly every call takes a token string
 * per call rather than holding one. Creation follows a hierarchy: each create call takes the
 * parent's id, from portfolio to workspace to simulation to task.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using MITEZA.AWS.Common.Contract;
using System;
using System.Threading.Tasks;
using Lorleno.Client.PCApi.Contracts;
using Lorleno.Client.PCApi.Response;
using PCApiResponse = Lorleno.Client.PCApi.Response;

namespace Lorleno.Client.MyPredictor.Interface.Cloud
{
    public interface ICloudApiService
    {
        string Audience { get; }

        EnvType PcEnvType { get; }

        /// <summary>
        /// CheckFileExist, CreateFile, GetStatus and UploadFile take file contracts and return
        /// typed responses.
        /// </summary>
        Task<S3RecordCheckResponse> CheckFileExist(FileContract fileContractJson, string token);

        Task<UploadFileResponse> CreateFile(S3CreateFileContract createFileContractJson, string token);

        Task<TaskStatusResponse> GetStatus(FileContract contract, string token);

        Task<PortfoliosListResponse> GetPortfoliosForUser(string token);

        Task<WorkspaceResponse> CreateWorkspace(WorkspaceContract contract,
            string token, Guid portfolioId);

        Task<SimulationResponse> CreateSimulation(SimulationContract contract,
            Guid workspaceId, string token);

        Task<CreateTaskResponse> CreateTask(CreateTaskContract contract, Guid simulationId, string token);

        Task<UploadFileResponse> UploadFile(S3UploadFileContract ufc, string token);

        Task<ProfileResponse> GetProfile(string token);

        /// <summary>
        /// Alongside BaseUrl, the only members taking no token; the categories come back as a raw
        /// string rather than a typed response.
        /// </summary>
        Task<string> GetAssetCategories();

        string BaseUrl();

        Task<SimulationResponse> GetSimulation(Guid simCloudId, string token);
        /// <summary>
        /// Targets an existing simulation by its cloud id, like GetSimulation.
        /// </summary>
        Task<SimulationResponse> UpdateSimulation(SimulationContract contract, Guid simCloudId, string token);
    }
}
