/*
 * Declares the async cloud API for files, tasks, portfolios, workspaces, simulations and the user
 * profile. Most calls take a token string, and the Guid of the parent or target resource is passed
 * apart from the contract.
 */
using Lorleno.Client.PCApi.Contracts;
using Lorleno.Client.PCApi.Response;
using MITEZA.AWS.Common.Contract;
using System;
using System.Threading.Tasks;
namespace Lorleno.Client.PCApi.Client
{
    public interface ICloudApiClient
    {
        Task<UploadFileResponse> CreateFileAsync(S3CreateFileContract contract, string token);
        Task<S3RecordCheckResponse> FileExistAsync(FileContract contract, string token);
        Task<TaskStatusResponse> GetStatusAsync(FileContract contract, string token);
        Task<PortfoliosListResponse> GetPortfoliosForUserAsync(string token);
        Task<WorkspacesListResponse> GetWorkspaceAsync(Guid workspaceId, string token);
        /// <summary>
        /// The token comes before portfolioId here, but CreateSimulation puts workspaceId before
        /// the token, so check argument order when calling.
        /// </summary>
        Task<WorkspaceResponse> CreateWorkspaceAsync(WorkspaceContract contract, string token, Guid portfolioId);
        Task<SimulationResponse> CreateSimulation(SimulationContract contract, Guid workspaceId, string token);
        Task<CreateTaskResponse> CreateTaskAsync(CreateTaskContract contract, string token, Guid simulationCloudId);
        Task<UploadFileResponse> UploadFileAsync(S3UploadFileContract contract, string token);
        Task<ProfileResponse> GetProfile(string token);
        /// <summary>
        /// Takes no token and returns a raw string instead of a typed response.
        /// </summary>
        Task<string> GetAssetCategories();
        /// <summary>
        /// The only synchronous member.
        /// </summary>
        string BaseUrl();
        Task<SimulationResponse> GetSimulation(Guid simCloudId, string token);
        Task<SimulationResponse> UpdateSimulation(SimulationContract contract, Guid simulationId, string token);
    }
}
