using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.PCAuth.Helper;
using NUnit.Framework;

namespace MyPredictor.Tests.Cloud
{
    [TestFixture]
    public class SignInTests
    {
        [Test]
        public void BrowserSignInIsRefusedWithAnError()
        {
            var result = Auth0Helper.LaunchAuth0LoginAsync("http://127.0.0.1:8790/api/v2/", EnvType.Production).Result;

            Assert.That(result.IsError, Is.True);
            Assert.That(result.AccessToken, Is.Null);
        }
    }
}
