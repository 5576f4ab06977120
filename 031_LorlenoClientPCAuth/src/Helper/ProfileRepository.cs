/*
 * Keeps the user's profile on disk as DPAPI-protected JSON in Profile.info, under the folder given
 * to Init. A Valid flag gates token use and offline mode. Init must run first: it sets the path
 * and loads, and any load failure signs the embedded browser out and leaves an empty profile.
 * Every change to the profile is followed by Save, which rewrites the whole file and recomputes
 * Valid. GetAccessToken refreshes an expiring token through Auth0Helper and saves the new one.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.PCApi.Response;
using Lorleno.Client.PCAuth.Model;
using Lorleno.Common;
using Lorleno.Common.CException;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Lorleno.Client.PCAuth.Helper
{
    public class ProfileRepository : IProfileRepository
    {
        private const string FileName = "Profile.info";
        private PCUserProfile _userProfile;
        private string _filePath;

        public void Init(string appFilePath)
        {
            if (string.IsNullOrEmpty(appFilePath))
            {
                // A null or empty folder is rejected before any path is built.
                throw new ArgumentException(appFilePath);
            }

            _filePath = Path.Combine(appFilePath, FileName);

            reload();
        }

        public PCUserProfile UserProfile => _userProfile;

        public bool Valid { get; private set; }

        public bool Save()
        {
            // Cleared first so that a failed write leaves the repository invalid.
            Valid = false;

            var content = EncryptionHelper.ProtectData(JsonConvert.SerializeObject(UserProfile));

            try
            {
                // The old file is removed and a new one written, so the file always holds one
                // complete profile.
                if (File.Exists(_filePath))
                {
                    File.Delete(_filePath);
                }

                using (var sw = new StreamWriter(_filePath))
                {
                    sw.Write(content);
                    // Valid is recomputed from the in-memory profile, so a profile with an old
                    // last login or no token is still written but reports false.
                    Valid = validUserProfile();
                }
            }
            catch (Exception e)
            {
                GlobalLogger.WriteException(e);
                Valid = false;
            }

            return Valid;
        }

        /// <summary>
        /// Returns the stored token while it has more than an hour left; otherwise it refreshes,
        /// saves and returns the new token. An invalid repository or a failed refresh ends in a
        /// CException asking the user to restart.
        /// </summary>
        public async Task<string> GetAccessToken(EnvType pcEnvType)
        {
            if (Valid)
            {
                if (!_userProfile.TokenInfo.TokenExpired)
                {
                    return _userProfile.TokenInfo.AccessToken;
                }

                // Token expired, refreh token and try to save
                if (await Auth0Helper.RefreshTokenAsync(_userProfile, pcEnvType))
                {
                    Save();
                    return _userProfile.TokenInfo.AccessToken;
                }

                GlobalLogger.WriteInfo($"unable to refresh token. UserId:{_userProfile.UserId}, AuthId:{_userProfile.Auth0Id}");
            }

            throw new CException($"Unable to authenticate your credentials. Please restart and try again. If this issue persists, please contact Support via Help -> Report Issue.");
        }

        /// <summary>
        /// Saves only when the server profile changed the name or feature list; a different user id
        /// throws from NameAndFeatureIsModified.
        /// </summary>
        public void SetNameAndFeature(ProfileResponse profile)
        {
            if (UserProfile.NameAndFeatureIsModified(profile))
            {
                Save();
            }
        }

        public void UpdateLastAuthorised()
        {
            UserProfile.LastAuthorised = DateTime.Now;
            Save();
        }

        public bool IsOfflineEnabled
        {
            get
            {
                if (Valid)
                {
                    // Offline use stays allowed for 14 days after the last authorisation:
                    // authorised 10 days ago gives true, and 15 days ago gives false.
                    return DateTime.Now <= _userProfile.LastAuthorised.AddDays(14);
                }
                return false;
            }
        }

        /// <summary>
        /// A missing or unreadable file gives null from readFile and leaves Valid false; the catch
        /// covers failed decryption or JSON parsing.
        /// </summary>
        private bool reload()
        {
            Valid = false;

            try
            {
                var content = readFile();
                if (!string.IsNullOrEmpty(content))
                {
                    var clearData = EncryptionHelper.UnprotectData(content);
                    _userProfile = JsonConvert.DeserializeObject<PCUserProfile>(clearData);

                    Valid = validUserProfile();
                }
            }
            catch (Exception e)
            {
                GlobalLogger.WriteInfo("Failed to parse profile file");
                GlobalLogger.WriteException(e);
            }

            // On any failure the browser session is ended and an empty profile replaces whatever
            // was loaded, so UserProfile is never null after Init.
            if (!Valid)
            {
                Auth0Helper.ForceSignout();
                _userProfile = new PCUserProfile();
            }

            return Valid;
        }

        private bool validUserProfile()
        {
            // Valid only with a non-empty user id, a non-empty access token and a last login
            // within 30 days; a last login 31 days ago gives false even with a live token.
            if (_userProfile != null && _userProfile.UserId != Guid.Empty && !string.IsNullOrEmpty(_userProfile.TokenInfo.AccessToken))
            {
                return _userProfile.LastLogin.AddDays(30) > DateTime.Now;
            }
            return false;
        }

        private string readFile()
        {
            try
            {
                using (var sr = new StreamReader(_filePath))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (IOException e)
            {
                GlobalLogger.WriteInfo("Failed to load profile file");
                GlobalLogger.WriteException(e);
            }

            return null;
        }
    }
}
