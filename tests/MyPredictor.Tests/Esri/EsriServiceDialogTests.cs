/*
 * Tests the service dialog's model and presenter against a RestServer with one user and an
 * "Assets" service. Connection checks go through the presenter with a real provider. A failed
 * check must leave the model's token and capabilities unset. The model's string indexer gives the
 * validation message for a property, which is used to check duplicate names, duplicate URLs and
 * the URL's ending.
 */
using System;
using ArcgisServer;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Esri.Views.ServicePage;
using NUnit.Framework;

namespace MyPredictor.Tests.Esri
{
    /// <summary>
    /// The Esri wizard's service dialog (006) validating a feature service against the local
    /// ArcGIS stand-in.
    /// </summary>
    [TestFixture]
    public class EsriServiceDialogTests
    {
        private RestServer _server;
        private FeatureService _service;
        private ArcgisProviderService _provider;

        [SetUp]
        public void StartServer()
        {
            _server = new RestServer(0);
            _server.Users["planner"] = "secret";
            _service = _server.AddService("Assets", true);
            _service.ServiceDescription = "Road assets";
            _server.Start();
            _provider = new ArcgisProviderService(new ConnectionFactory(), new WebClientHelper(), new XmlDocumentHelper());
        }

        [TearDown]
        public void StopServer()
        {
            _server.Stop();
        }

        /// <summary>
        /// The existing services are given to the model so that it can check name and URL against
        /// them.
        /// </summary>
        private EsriServiceDialogModel DialogModel(string password, params ServiceInfoModel[] existing)
        {
            var model = new EsriServiceDialogModel(existing, new ServiceInfoModel
            {
                Name = "Roads",
                GetTokenUrl = _server.TokenUrl,
                SecurityType = AuthType.UserPassword,
                UserInfo = new UserModel { UserId = "planner", Credential = password }
            });
            // As typed in the dialog: a layer url is cut back to the feature service.
            model.ServiceUrl = _server.ServiceUrl("Assets") + "/0";
            return model;
        }

        [Test]
        public void RefusesWrongCredentialsAndOldServerAndLeavesModelAsItWas()
        {
            var wrong = DialogModel("wrong");
            // The result is a pair: Item1 says whether the connection is accepted, and Item2 holds
            // the message.
            var refused = new EsriServiceDialogPresenter(wrong).ValidateConnectionToEsri(false, _provider);
            Assert.That(refused.Item1, Is.False);
            Assert.That(refused.Item2, Does.Contain("Invalid username or password"));
            // A refused login leaves no token response stored on the model.
            Assert.That(wrong.UserInfo.TokenResponse, Is.Null);

            // Setting the server version to 10.2 makes the version check refuse even though the
            // credentials are valid.
            _service.CurrentVersion = 10.2;
            var old = DialogModel("secret");
            var tooOld = new EsriServiceDialogPresenter(old).ValidateConnectionToEsri(false, _provider);
            Assert.That(tooOld.Item1, Is.False);
            Assert.That(tooOld.Item2, Is.EqualTo(Constants.Validation_InvalidServerVersion));
            Assert.That(old.Capabilities, Is.Null);
        }

        [Test]
        public void DialogChecksNameAndUrlAgainstOtherServices()
        {
            var other = new ServiceInfoModel { Oid = Guid.NewGuid(), Name = "Roads", ServiceUrl = _server.ServiceUrl("Assets") };
            var model = DialogModel("secret", other);

            // The other service has the same name and URL, so both properties report an error.
            Assert.That(model["Name"], Is.EqualTo("Service name already exists"));
            Assert.That(model["ServiceUrl"], Is.EqualTo("Service url has already been added to another service"));

            model.Name = "Bridges";
            // A MapServer URL is refused because the URL must end with FeatureServer.
            model.ServiceUrl = "http://127.0.0.1/arcgis/rest/services/Bridges/MapServer";
            Assert.That(model["Name"], Is.Empty);
            Assert.That(model["ServiceUrl"], Is.EqualTo("Service URL must end with 'FeatureServer'"));
        }
    }
}
