using System;
using System.Linq;
using Lorleno.Client.PCApi.Client;
using Lorleno.Client.PCApi.Enumerations;
using NUnit.Framework;
using Server = LocalServers.CloudApiServer;

namespace MyPredictor.Tests.Cloud
{
    [TestFixture]
    public class CloudApiClientTests
    {
        private static readonly Guid UserId = Guid.NewGuid();
        private Server _server;
        private CloudApiClient _client;

        [OneTimeSetUp]
        public void StartServer()
        {
            _server = new Server();
            _server.AddUser("token-ann", UserId, "Ann", "Lee", "ann@example.org", "simulation");
            _server.AddPortfolio("Roads", (UserId, "data_editor"));
            _server.AddPortfolio("Parks", (Guid.NewGuid(), "owner"));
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
        public void UnknownTokenGivesAProfileWithAMessage()
        {
            var profile = _client.GetProfile("stale").Result;

            Assert.That(profile.Id, Is.EqualTo(Guid.Empty));
            Assert.That(profile.Message, Is.Not.Empty);
        }

        [Test]
        public void PortfoliosOfTheUserWithTheirMembers()
        {
            var portfolios = _client.GetPortfoliosForUserAsync("token-ann").Result;

            var member = portfolios.Portfolios.Single().members.Single();
            Assert.That(member.user_id, Is.EqualTo(UserId));
            Assert.That(member.role, Is.EqualTo(MemberRole.DataEditor));
        }
    }
}
