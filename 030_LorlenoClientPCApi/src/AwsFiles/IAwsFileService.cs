/*
 * Declares asynchronous creation and upload of S3 files. The caller passes in the HttpClient, so
 * the implementation does not own the connection.
 */
using Lorleno.Client.PCApi.Contracts;
using Lorleno.Client.PCApi.Response;
using System.Net.Http;
using System.Threading.Tasks;
namespace Lorleno.Client.PCApi.AwsFiles
{
    public interface IAwsFileService
    {
        Task<UploadFileResponse> CreateFileAsync(HttpClient httpClient, S3CreateFileContract contract);
        Task<UploadFileResponse> UploadFileAsync(HttpClient httpClient, S3UploadFileContract contract);
    }
}
