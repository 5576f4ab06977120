using System;
using System.Linq;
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
        private static readonly Guid UserId = Guid.NewGuid();
        private static readonly Guid ViewerId = Guid.NewGuid();
        private Server _server;
        private CloudApiClient _client;

        [OneTimeSetUp]
        public void StartServer()
        {
            _server = new Server();
            _server.AddUser("token-ann", UserId, "Ann", "Lee", "ann@example.org", "simulation");
            _server.AddPortfolio("Roads", (UserId, "data_editor"));
            _server.AddPortfolio("Parks", (Guid.NewGuid(), "owner"), (ViewerId, "viewer"));
            _server.AddUser("token-bob", ViewerId, "Bob", "Ray", "bob@example.org");
            _server.AddUser("token-cy", Guid.NewGuid(), "Cy", "Fox", "cy@example.org");
            _server.Start();
            _client = new CloudApiClient(_server.BaseUrl);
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

            var member = portfolios.Portfolios.Single().members.Single();
            Assert.That(member.user_id, Is.EqualTo(UserId));
            Assert.That(member.role, Is.EqualTo(MemberRole.DataEditor));
        }
    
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
    }
}
