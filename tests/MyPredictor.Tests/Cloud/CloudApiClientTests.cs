/*
 * Tests CloudApiClient, CloudApiService and AuthorizationHelper against a local CloudApiServer
 * that is seeded once per fixture with three users, each known by a bearer token, and two
 * portfolios. token-ann is a data editor of Roads, token-bob only views Parks, token-cy belongs to
 * no portfolio, and "stale" matches no user. The sign-in test cases expect a different
 * authorisation message for each of these. The upload test replaces the storage transfer with
 * UploadService, which posts the file straight to the local server. It then checks the file
 * statuses and that a task stays Initiated until both of its input files exist.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Lorleno.Client.PCApi;
using Lorleno.Client.PCApi.AwsFiles;
using Lorleno.Client.PCApi.Contracts;
using Lorleno.Client.PCApi.Response;
using Lorleno.Common;
using MITEZA.AWS.Common;
using MITEZA.AWS.Common.Contract;
using Lorleno.Client.PCApi.Client;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.PCApi.Enumerations;
using Lorleno.Client.PCAuth.Helper;
using NUnit.Framework;
using Server = LocalServers.CloudApiServer;

namespace MyPredictor.Tests.Cloud
{
    [TestFixture]
    public class CloudApiClientTests
    {
        /// <summary>
        /// These ids are new on each run, so the tests compare against these fields and not against
        /// fixed values.
        /// </summary>
        private static readonly Guid UserId = Guid.NewGuid();
        private static readonly Guid ViewerId = Guid.NewGuid();
        private Server _server;
        private CloudApiClient _client;
        private Guid _roads;

        [OneTimeSetUp]
        public void StartServer()
        {
            _server = new Server();
            // ProfileOfTheTokenHolder expects the trailing argument, "simulation", to come back as
            // the profile's AppMetadata.Features.
            _server.AddUser("token-ann", UserId, "Ann", "Lee", "ann@example.org", "simulation");
            // The Roads id is kept because the upload test creates its workspace in this
            // portfolio.
            _roads = _server.AddPortfolio("Roads", (UserId, "data_editor"));
            // The owner of Parks has a fresh id that no token maps to, so the only Parks member
            // who can sign in is the token-bob viewer.
            _server.AddPortfolio("Parks", (Guid.NewGuid(), "owner"), (ViewerId, "viewer"));
            _server.AddUser("token-bob", ViewerId, "Bob", "Ray", "bob@example.org");
            _server.AddUser("token-cy", Guid.NewGuid(), "Cy", "Fox", "cy@example.org");
            _server.Start();
            // The UploadService below handles uploads for every test in the fixture.
            _client = new CloudApiClient(_server.BaseUrl, new UploadService());
        }

        [OneTimeTearDown]
        public void StopServer() => _server.Dispose();

        [Test]
        public void ProfileOfTheTokenHolder()
        {
            var profile = _client.GetProfile("token-ann").Result;

            Assert.That(profile.Message, Is.Null);
            Assert.That(profile.Id, Is.EqualTo(UserId));
            Assert.That(profile.Email, Is.EqualTo("ann@example.org"));
            Assert.That(profile.AppMetadata.Features, Is.EqualTo(new[] { "simulation" }));
        }

        [Test]
        public void PortfoliosOfTheUserWithTheirMembers()
        {
            var portfolios = _client.GetPortfoliosForUserAsync("token-ann").Result;

            // Both Single() calls fail unless token-ann sees Roads alone, without Parks, and Roads
            // lists that user as its only member. The stored role "data_editor" is expected to
            // read back as MemberRole.DataEditor.
            var member = portfolios.Portfolios.Single().members.Single();
            Assert.That(member.user_id, Is.EqualTo(UserId));
            Assert.That(member.role, Is.EqualTo(MemberRole.DataEditor));
        }
    
        /// <summary>
        /// A null message means authorised: token-ann edits a portfolio. token-bob is only a viewer
        /// and gets a message naming the user. token-cy has no portfolio, and "stale" has no
        /// profile at all.
        /// </summary>
        [TestCase("token-ann", null)]
        [TestCase("token-bob", "Hi Bob Ray. It appears that you do not have sufficient permissions. Please contact your administrator to request for an 'Editor' access.")]
        [TestCase("token-cy", AuthorizationHelper.NoPortfolioMessage)]
        [TestCase("stale", AuthorizationHelper.FailLoginMessage)]
        public void SignInIsAuthorisedOnlyForAnEditorOfAPortfolio(string token, string message)
        {
            var service = new CloudApiService(_client, EnvType.Production);
            var profile = service.GetProfile(token).Result;

            Assert.That(AuthorizationHelper.Authorize(service, profile, token).Result, Is.EqualTo(message));
        }

        [Test]
        public void AnUploadedFileExistsAndATaskWaitsForItsFiles()
        {
            var snapshot = Guid.NewGuid();
            var settings = Guid.NewGuid();
            // The snapshot file is uploaded before the task is created, and the settings file only
            // after it.
            _client.UploadFileAsync(new S3UploadFileContract { Id = snapshot, DataType = DataType.Datasnapshot, FileContent = "{}" }, "token-ann").Wait();

            // An uploaded id reports Uploaded, and an id that was never uploaded reports New.
            Assert.AreEqual(S3FileStatus.Uploaded, _client.FileExistAsync(new FileContract { FileId = snapshot }, "token-ann").Result.Status);
            Assert.AreEqual(S3FileStatus.New, _client.FileExistAsync(new FileContract { FileId = settings }, "token-ann").Result.Status);

            var workspace = _client.CreateWorkspaceAsync(new WorkspaceContract { Name = "Renewals" }, "token-ann", _roads).Result.Id;
            var simulation = _client.CreateSimulation(new SimulationContract { Name = "Base" }, workspace, "token-ann").Result.Id;
            var task = new FileContract { FileId = _client.CreateTaskAsync(new CreateTaskContract { DataSnapshotFid = snapshot, SimSettingsFid = settings }, "token-ann", simulation).Result.Id };
            // The task is created while its settings file is still missing, so it stays Initiated.
            // Once that file is uploaded, the server reports the task Completed with no further
            // call.
            Assert.AreEqual(TaskState.Initiated, _client.GetStatusAsync(task, "token-ann").Result.State);
            _client.UploadFileAsync(new S3UploadFileContract { Id = settings, DataType = DataType.simSettings, FileContent = "{}" }, "token-ann").Wait();
            Assert.AreEqual(TaskState.Completed, _client.GetStatusAsync(task, "token-ann").Result.State);
        }

        /// <summary>Hands the file to the stand-in's upload path (the storage transfer can't be had here).</summary>
        private class UploadService : IAwsFileService
        {
            /// <summary>
            /// The tests here only upload existing contracts, so this method just throws
            /// NotSupportedException if it is ever reached.
            /// </summary>
            public Task<UploadFileResponse> CreateFileAsync(HttpClient httpClient, S3CreateFileContract contract) => throw new NotSupportedException();

            public async Task<UploadFileResponse> UploadFileAsync(HttpClient httpClient, S3UploadFileContract contract)
            {
                // Successful reflects the HTTP status alone, and the reply body is never read.
                var reply = await httpClient.PostAsJsonAsync(PathConstants.UPLOAD, contract);
                return new UploadFileResponse { FileId = contract.Id, Datatype = contract.DataType, Successful = reply.IsSuccessStatusCode };
            }
        }
    }
}
