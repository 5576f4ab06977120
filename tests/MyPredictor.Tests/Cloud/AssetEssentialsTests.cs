/*
 * Runs AEAPIService and RetrieveAssetTask against a local AssetEssentialsServer that accepts the
 * login planner/secret and holds 2500 numbered pump assets. The server is started once for the
 * fixture, and its domain URL is turned into the API URL that every test passes on. Each test logs
 * in for a token first. The tests then check that a full retrieval returns every asset in id order
 * with its custom field, that a sample retrieval stops after one batch but still reports the full
 * count, and that a wrong password gives no token and the login-failed message.
 */
using System.Linq;
using Lorleno.Client.CysalixEssentials.Contracts;
using Lorleno.Client.CysalixEssentials.Helpers;
using Lorleno.Client.CysalixEssentials.Services;
using Lorleno.Client.CysalixEssentials.Task;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using AEServer = LocalServers.AssetEssentialsServer;

namespace MyPredictor.Tests.Cloud
{
    [TestFixture]
    public class AssetEssentialsTests
    {
        private AEServer _server;
        private string _apiUrl;

        [OneTimeSetUp]
        public void StartServer()
        {
            // Asset i has AssetId i, Name "Pump i", AssetNo "P-i" and one Material=Steel custom
            // field. The full-retrieval test reads that field back at index 2400, which is asset
            // 2401.
            var assets = Enumerable.Range(1, 2500).Select(i => new JObject
            {
                ["AssetId"] = i, ["Name"] = "Pump " + i, ["AssetNo"] = "P-" + i,
                ["CustomFields"] = new JArray(new JObject { ["Name"] = "Material", ["Value"] = "Steel" })
            });
            _server = new AEServer("planner", "secret", assets);
            _server.Start();
            _apiUrl = _server.DomainUrl.ToApiUrl();
        }

        [OneTimeTearDown]
        public void StopServer() => _server.Dispose();

        [Test]
        public void LoginGivesATokenThatRetrievesAllAssetsPageByPage()
        {
            var service = new AEAPIService();
            var token = service.GetTokenResponse(new TokenContract { LoginName = "planner", Password = "secret" }, _apiUrl).Result;
            Assert.That(token.ErrorMessage, Is.Null);

            // isSample: false asks for every asset. The sample test leaves the argument out and
            // expects only SampleBatchSize results, so the default is a sample run.
            var task = new RetrieveAssetTask(service, _apiUrl, token.Token, null, isSample: false);
            // The assertions read the task's state right after this call, so the call must finish
            // its retrieval before it returns.
            task.GetAssets(null);

            Assert.That(task.Error, Is.Null);
            Assert.That(task.AssetCount, Is.EqualTo(2500));
            // AssetId is a nullable int, so the expected ids are cast to int?. The sequence
            // comparison is ordered, so the ids must come back exactly as 1..2500, with no gap,
            // duplicate or reordering.
            Assert.That(task.Result.Select(a => a.AssetId), Is.EqualTo(Enumerable.Range(1, 2500).Select(i => (int?)i)));
            Assert.That(task.Result[2400].CustomFields.Single().Value, Is.EqualTo("Steel"));
        }

        [Test]
        public void SampleRetrievalTakesOnlyTheFirstBatch()
        {
            var service = new AEAPIService();
            var token = service.GetTokenResponse(new TokenContract { LoginName = "planner", Password = "secret" }, _apiUrl).Result;

            var task = new RetrieveAssetTask(service, _apiUrl, token.Token, null);
            task.GetAssets(null);

            // AssetCount is the server's total of 2500, even though only the sample batch is
            // fetched.
            Assert.That(task.AssetCount, Is.EqualTo(2500));
            Assert.That(task.Result.Count, Is.EqualTo(RetrieveAssetTask.SampleBatchSize));
        }

        [Test]
        public void WrongPasswordFailsLogin()
        {
            var token = new AEAPIService().GetTokenResponse(new TokenContract { LoginName = "planner", Password = "wrong" }, _apiUrl).Result;

            Assert.That(token.Token, Is.Null);
            Assert.That(token.ErrorMessage, Is.EqualTo(Lorleno.Client.CysalixEssentials.Constants.LoginFailed));
        }
    }
}
