/*
 * Tests how ProfileRepository saves a sign-in, reads it back and judges its validity, giving each
 * test its own empty temporary folder that is deleted afterwards. signedIn builds and saves a
 * repository as a password sign-in would leave it: an unsigned JWT with only a sub claim, a
 * refresh token, an expiry eight hours ahead and a profile. reloaded reads the same folder into a
 * new repository, so each assertion after it sees only what was written to disk. The tests cover a
 * valid read-back, a missing profile file, the 30-day sign-in limit, the 14-day offline limit and
 * the access token's expiry.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Security.Claims;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.PCApi.Response;
using Lorleno.Client.PCAuth.Helper;
using Lorleno.Client.PCAuth.Model;
using Lorleno.Common.CException;
using NUnit.Framework;

namespace MyPredictor.Tests.Cloud
{
    [TestFixture]
    public class ProfileRepositoryTests
    {
        private static readonly Guid UserId = Guid.NewGuid();
        private string _folder;

        [SetUp]
        public void MakeFolder()
        {
            // The GUID in the folder name keeps runs apart and guarantees the folder starts empty.
            _folder = Path.Combine(Path.GetTempPath(), "profile-" + Guid.NewGuid());
            Directory.CreateDirectory(_folder);
        }

        [TearDown]
        public void RemoveFolder() => Directory.Delete(_folder, true);

        private ProfileRepository signedIn()
        {
            var repository = new ProfileRepository();
            repository.Init(_folder);
            // The token is unsigned and carries only a sub claim. The read-back test expects
            // Auth0Id to be that claim, "auth0|ann".
            var accessToken = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: new[] { new Claim("sub", "auth0|ann") }));
            repository.UserProfile.Update(
                new TokenResult { AccessToken = accessToken, RefreshToken = "refresh", ExpirationUtc = DateTime.UtcNow.AddHours(8) },
                Auth0ConnectionType.Password,
                new ProfileResponse { Id = UserId, Firstname = "Ann", Lastname = "Lee", Email = "ann@example.org" });
            repository.Save();
            return repository;
        }

        private ProfileRepository reloaded()
        {
            var repository = new ProfileRepository();
            repository.Init(_folder);
            return repository;
        }

        [Test]
        public void SavedSignInIsReadBackValid()
        {
            signedIn();

            var repository = reloaded();
            Assert.That(repository.Valid, Is.True);
            Assert.That(repository.UserProfile.UserId, Is.EqualTo(UserId));
            Assert.That(repository.UserProfile.Auth0Id, Is.EqualTo("auth0|ann"));
            // The initials are expected from the first letters of the first name and last name,
            // "Ann" and "Lee", giving "AL".
            Assert.That(repository.UserProfile.Initial, Is.EqualTo("AL"));
            Assert.That(repository.IsOfflineEnabled, Is.True);
        }

        [Test]
        public void NoProfileFileGivesAnEmptyInvalidProfile()
        {
            var repository = reloaded();

            Assert.That(repository.Valid, Is.False);
            Assert.That(repository.IsOfflineEnabled, Is.False);
            // UserProfile is read with no null check, so a missing file must still give a profile
            // object, with an empty id.
            Assert.That(repository.UserProfile.UserId, Is.EqualTo(Guid.Empty));
        }

        [Test]
        public void SignInOlderThan30DaysIsNotValid()
        {
            var repository = signedIn();
            // 31 days ago is past the 30-day limit, so Save is expected to return false, and the
            // reload finds no usable profile.
            repository.UserProfile.LastLogin = DateTime.Now.AddDays(-31);
            Assert.That(repository.Save(), Is.False);

            repository = reloaded();
            Assert.That(repository.Valid, Is.False);
            Assert.That(repository.UserProfile.UserId, Is.EqualTo(Guid.Empty));
        }

        [Test]
        public void OfflineUseEnds14DaysAfterTheLastAuthorisation()
        {
            var repository = signedIn();
            // 15 days is past the 14-day offline window, but LastLogin is still recent. The
            // sign-in therefore stays valid while offline use is off until UpdateLastAuthorised
            // renews the mark.
            repository.UserProfile.LastAuthorised = DateTime.Now.AddDays(-15);
            repository.Save();

            Assert.That(repository.Valid, Is.True);
            Assert.That(repository.IsOfflineEnabled, Is.False);
            repository.UpdateLastAuthorised();
            Assert.That(repository.IsOfflineEnabled, Is.True);
        }

        [Test]
        public void AccessTokenIsGivenUntilItExpiresThenTheRefusedRefreshThrows()
        {
            var repository = signedIn();
            var token = repository.UserProfile.TokenInfo.AccessToken;
            Assert.That(repository.GetAccessToken(EnvType.Production).Result, Is.EqualTo(token));

            // With 30 minutes left, the token is expected to need a refresh, and that refresh is
            // refused. Its CException arrives inside the AggregateException that Wait throws.
            repository.UserProfile.TokenInfo.Expiration_UTC = DateTime.UtcNow.AddMinutes(30);
            var error = Assert.Throws<AggregateException>(() => repository.GetAccessToken(EnvType.Production).Wait());
            Assert.That(error.InnerException, Is.InstanceOf<CException>());
        }
    }
}
