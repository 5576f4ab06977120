using System;
using System.IO;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.PCApi.Client;
using Lorleno.Client.PCAuth.Helper;
using Lorleno.Client.PCAuth.Model;
using Lorleno.Client.PCAuth.View;
using NUnit.Framework;

namespace MyPredictor.Tests.Cloud
{
    [TestFixture]
    public class SignInTests
    {
        [Test]
        public void GoogleSignInIsRefusedAndLeavesNobodySignedIn()
        {
            var folder = Path.Combine(Path.GetTempPath(), "signin-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            try
            {
                var repository = new ProfileRepository();
                repository.Init(folder);
                var model = new Auth0LoginModel(repository);
                var completed = false;
                var presenter = new Auth0LoginPresenter(new CloudApiService(new CloudApiClient("http://127.0.0.1:8790/api/v2/"), EnvType.Production)) { DataStore = model };
                presenter.LoginCompleted += (s, e) => completed = true;
                var message = new LabelControl();

                Assert.That(presenter.Login(Auth0ConnectionType.GoogleOauth2, message).Result, Is.False);
                Assert.That(message.Text, Is.EqualTo(Auth0.OidcClient.Auth0Client.Refused));
                Assert.That(completed, Is.False);
                Assert.That(model.LoginState, Is.EqualTo(LoginState.Cancel));
                Assert.That(repository.Valid, Is.False);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
