using System;
using System.IO;
using System.Threading;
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
        private string _folder;
        private ProfileRepository _repository;
        private Auth0LoginModel _model;
        private Auth0LoginPresenter _presenter;
        private bool _completed;

        [SetUp]
        public void MakePresenter()
        {
            _folder = Path.Combine(Path.GetTempPath(), "signin-" + Guid.NewGuid());
            Directory.CreateDirectory(_folder);
            _repository = new ProfileRepository();
            _repository.Init(_folder);
            _model = new Auth0LoginModel(_repository);
            // The flag is reset here because the field outlives each test, while the presenter and
            // its handler are new every time.
            _completed = false;
            _presenter = new Auth0LoginPresenter(new CloudApiService(new CloudApiClient("http://127.0.0.1:8790/api/v2/"), EnvType.Production)) { DataStore = _model };
            _presenter.LoginCompleted += (s, e) => _completed = true;
        }

        /// <summary>
        /// A new control installs the WinForms context; the awaits are let go on without it, since
        /// the test blocks on the result and runs no message loop.
        /// </summary>
        private static LabelControl newMessageLabel()
        {
            var label = new LabelControl();
            // Without clearing the context, an await inside Login would post its continuation back
            // to this thread. That thread is blocked on .Result and runs no message loop, so the
            // test would hang.
            SynchronizationContext.SetSynchronizationContext(null);
            return label;
        }

        [TearDown]
        public void RemoveFolder() => Directory.Delete(_folder, true);

        [Test]
        public void GoogleSignInIsRefusedAndLeavesNobodySignedIn()
        {
            var message = newMessageLabel();

            // Login's task is expected to give false, and the refusal text is expected on the
            // label.
            Assert.That(_presenter.Login(Auth0ConnectionType.GoogleOauth2, message).Result, Is.False);
            Assert.That(message.Text, Is.EqualTo(Auth0.OidcClient.Auth0Client.Refused));
            Assert.That(_completed, Is.False);
            Assert.That(_model.LoginState, Is.EqualTo(LoginState.Cancel));
            Assert.That(_repository.Valid, Is.False);
        }

        [Test]
        public void PasswordSignInWithNoSignInServiceAnsweringShowsTheOfflineMessage()
        {
            var message = newMessageLabel();

            Assert.That(_presenter.Login(Auth0ConnectionType.Password, message, "ann@example.org", "secret").Result, Is.False);
            // Only the start of the offline message is checked.
            Assert.That(message.Text, Does.StartWith("Looks like you are offline"));
            Assert.That(_model.LoginState, Is.EqualTo(LoginState.Error));
            Assert.That(_completed, Is.False);
        }
    }
}
