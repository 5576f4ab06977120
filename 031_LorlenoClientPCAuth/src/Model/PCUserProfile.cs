/*
 * Holds the signed-in user's identity, tokens, feature list and login times as the object
 * ProfileRepository serializes to disk. After a login, Update fills it from the token result and
 * the server profile. Later, NameAndFeatureIsModified syncs name and features and reports whether
 * a save is needed. TokenInfo keeps the tokens and treats them as expired one hour early, which
 * drives refreshing in ProfileRepository.
 */
using Lorleno.Client.PCApi.Response;
using Lorleno.Client.PCAuth.Helper;
using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;

namespace Lorleno.Client.PCAuth.Model
{
    [Serializable]
    public class PCUserProfile
    {
        /// <summary>
        /// Starts with an empty TokenInfo and feature array, so a new profile can be read without
        /// null checks on these two.
        /// </summary>
        public PCUserProfile()
        {
            TokenInfo = new TokenInfo();
            Features = new string[0];
        }

        public string Name { get; set; }
        public string Email { get; set; }
        public string Auth0Id { get; set; }
        public Guid UserId { get; set; }
        public Auth0ConnectionType ConnectionType { get; set; }
        public TokenInfo TokenInfo { get; set; }
        public DateTime LastLogin { get; set; }
        public DateTime LastAuthorised { get; set; }
        public string[] Features { get; set; }

        /// <summary>
        /// Uses the first letters of the first and last space-separated words, upper-cased: "ann
        /// lee smith" gives "AS", a single word "ann" gives "AA", and an empty name gives "N/A".
        /// </summary>
        public string Initial
        {
            get
            {
                string firstInitial = "";
                string lastInitial = "";

                if (string.IsNullOrEmpty(Name))
                {
                    return "N/A";
                }

                string[] names = Name.Trim().Split(' ');

                if (names.Length == 0)
                {
                    return "N/A";
                }

                if (names.Length == 1)
                {
                    firstInitial = lastInitial = names[0][0].ToString();
                }
                else
                {
                    firstInitial = names[0][0].ToString();
                    lastInitial = names[names.Length - 1][0].ToString();
                }

                return firstInitial.ToUpper() + lastInitial.ToUpper();
            }
        }

        /// <summary>
        /// Throws for a null token result. The user id is only overwritten by a non-empty id, and
        /// Auth0Id only by a non-empty subject, so earlier values survive a partial reply. Features
        /// follows the server and becomes null when the server profile has no app metadata.
        /// </summary>
        public void Update(TokenResult tokenResult, Auth0ConnectionType connectionType, ProfileResponse predictorProfile)
        {
            if (tokenResult == null)
            {
                throw new ArgumentException("tokenResult is empty");
            }
            ConnectionType = connectionType;
            TokenInfo.Update(tokenResult);
            Name = getFullName(predictorProfile.Firstname, predictorProfile.Lastname, predictorProfile.Email);
            Email = predictorProfile.Email;

            if (predictorProfile.Id != Guid.Empty)
            {
                UserId = predictorProfile.Id;
            }

            // Decodes the access token as a JWT to read its sub claim; a token that is not a JWT
            // throws here.
            JwtSecurityToken token = new JwtSecurityToken(tokenResult.AccessToken);
            string auth0userId = token.Subject;

            if (!string.IsNullOrEmpty(auth0userId))
            {
                Auth0Id = auth0userId;
            }

            Features = predictorProfile.AppMetadata?.Features;

            // Both timestamps get the same local time, restarting the 30-day validity and 14-day
            // offline windows.
            LastLogin = LastAuthorised = DateTime.Now;
        }

        /// <summary>
        /// Throws when the server profile belongs to another user id. Otherwise it adopts the
        /// server's name and features and returns true if either changed. The same name with stored
        /// ["a"] against incoming ["a"] gives false; missing incoming features reset the list to
        /// empty and give true.
        /// </summary>
        public bool NameAndFeatureIsModified(ProfileResponse predictorProfile)
        {
            if (predictorProfile.Id != UserId)
            {
                string msg = "Mismatch user information. Please logout and try to login again.";
                string internalMsg = $"{msg}. Profile repository userid : {UserId}, updated userid : {predictorProfile.Id}";
                Lorleno.Common.GlobalLogger.WriteMessage(internalMsg, Lorleno.Common.Logger.LogType.Error);
                throw new Exception(msg);
            }

            string fullName = getFullName(predictorProfile.Firstname, predictorProfile.Lastname, predictorProfile.Email);

            var modified = Name != fullName;

            if (modified)
            {
                Name = fullName;
            }

            var features = predictorProfile.AppMetadata?.Features;

            if (features != null && features.SequenceEqual(Features))
            {
                return modified;
            }

            Features = features ?? new string[0];
            return true;
        }

        /// <summary>
        /// Drops the tokens and identity but keeps Email, Features and the login times.
        /// </summary>
        public void Clear()
        {
            TokenInfo = new TokenInfo();
            Name = Auth0Id = string.Empty;
            UserId = Guid.Empty;
        }

        /// <summary>
        /// Joins first and last name with a space and falls back to the email only when both are
        /// empty or whitespace; "Ann" with no last name gives "Ann " with a trailing space.
        /// </summary>
        private string getFullName(string firstname, string lastname, string email)
        {
            var fullname = firstname + " " + lastname;
            if (string.IsNullOrWhiteSpace(fullname))
            {
                return email;
            }
            return fullname;
        }
    }

    /// <summary>
    /// Stores the token strings and their UTC expiry; TokenExpired is computed on each read and is
    /// not written to JSON.
    /// </summary>
    public class TokenInfo
    {
        public string TokenId { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }

        public DateTime Expiration_UTC { get; set; }

        /// <summary>
        /// Reports expiry one hour early: a token ending at 10:30 UTC counts as expired from just
        /// after 09:30 UTC.
        /// </summary>
        [JsonIgnore]
        public bool TokenExpired => Expiration_UTC < DateTime.UtcNow.AddHours(1);

        public void Update(Helper.TokenResult tokenResult)
        {
            TokenId = tokenResult.IdentityToken;
            AccessToken = tokenResult.AccessToken;
            RefreshToken = tokenResult.RefreshToken;
            Expiration_UTC = tokenResult.ExpirationUtc;
        }

        /// <summary>
        /// Sets only the access and identity tokens and a new expiry from the returned lifetime;
        /// the stored refresh token is kept.
        /// </summary>
        public void Update(IdentityModel.OidcClient.Results.RefreshTokenResult refreshToken)
        {
            AccessToken = refreshToken.AccessToken;
            TokenId = refreshToken.IdentityToken;
            Expiration_UTC = DateTime.UtcNow.AddSeconds(refreshToken.ExpiresIn);
        }
    }
}
