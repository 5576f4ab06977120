/*
 * Keeps the current token both in memory and in AEIntegration.json under the application folder.
 * RetrieveLocalToken answers from memory when the cached token matches the domain and has not
 * expired, and otherwise reloads the file. SaveToken writes only the file. CleanToken clears the
 * memory copy, and CleanLocalToken also overwrites the file with an empty record.
 */
using Lorleno.Client.CysalixEssentials.Helpers;
using Lorleno.Client.Common;
using System;
using System.IO;

namespace Lorleno.Client.CysalixEssentials.Models
{
    public class AETokenRepository : IAETokenRepository
    {
        private const string TokenFileName = "AEIntegration.json";

        /// <summary>
        /// local token info cache
        /// </summary>
        private AETokenInfo TokenInfoCache { get; set; }

        private readonly string _configurationPath;
        private readonly IJsonDocumentHelper _jsonDocumentHelper;

        public AETokenRepository()
        {
            _configurationPath = SpecialPathHelper.ApplicationFolderFullPath;
            _jsonDocumentHelper = new JsonDocumentHelper();
        }

        #region IAETokenRepository Support

        public string DomainUrl
        {
            get => TokenInfoCache?.DomainUrl;
        }

        /// <summary>
        /// tokenInfo must carry the plain token, because ApplyChanges encrypts it.
        /// </summary>
        public void UpdateToken(AETokenInfo tokenInfo)
        {
            if (TokenInfoCache != null)
            {
                TokenInfoCache.ApplyChanges(tokenInfo);
                return;
            }

            TokenInfoCache = new AETokenInfo();
            TokenInfoCache.ApplyChanges(tokenInfo);
        }

        public void CleanToken()
        {
            TokenInfoCache = null;
        }

        public string GetToken(string domainUrl, out bool isValid)
        {
            if (TokenInfoCache != null && string.Equals(TokenInfoCache.DomainUrl, DomainUrlHelper.ToApiUrl(domainUrl), StringComparison.CurrentCultureIgnoreCase))
            {
                var token = TokenInfoCache.TokenValue;
                // ExpiredOn is compared with UtcNow, so it has to hold a UTC time. A token that
                // fails to decrypt counts as invalid.
                isValid = token != null && TokenInfoCache.ExpiredOn >= DateTime.UtcNow;
                if (isValid)
                {
                    return token;
                }
            }
            isValid = false;
            return null;
        }

        public string RetrieveLocalToken(string domainUrl, out bool isValid)
        {
            if (TokenInfoCache != null)
            {
                // A valid cached token is returned without reading the disk. Otherwise the file is
                // read, even when the cache held a token for another domain, and the file's record
                // replaces the cache.
                var inCacheToken = GetToken(domainUrl, out isValid);
                if (isValid)
                {
                    return inCacheToken;
                }
            }
            if (string.IsNullOrEmpty(_configurationPath))
            {
                throw new Exception(ErrorConstants.EMPTY_CONFIG_PATH);
            }

            var localTokenInfo = ReadLocalToken();

            isValid = false;

            if (localTokenInfo == null)
            {
                return null;
            }
            TokenInfoCache = localTokenInfo;
            return GetToken(domainUrl, out isValid);
        }

        public bool SaveToken(string token, string domainUrl, DateTime expireOn, DateTime retrievedOn)
        {
            if (string.IsNullOrEmpty(_configurationPath))
            {
                throw new Exception(ErrorConstants.EMPTY_CONFIG_PATH);
            }

            if (string.IsNullOrEmpty(token))
            {
                throw new Exception(ErrorConstants.INVALID_TOKEN);
            }

            if (!Directory.Exists(_configurationPath))
            {
                Directory.CreateDirectory(_configurationPath);
            }

            var tokenFilePath = Path.Combine(_configurationPath, TokenFileName);
            // Starting from the record already on disk, ApplyChanges overwrites its fields. If
            // encryption fails, the old record is simply saved again.
            var tokenInfo = ReadLocalToken();
            if (tokenInfo == null)
            {
                tokenInfo = new AETokenInfo();
            }
            tokenInfo.ApplyChanges(new AETokenInfo(token, domainUrl, expireOn, retrievedOn));
            // The in-memory cache is not updated here, so a still-valid cached token for the same
            // domain is returned until it expires or is cleaned.
            return _jsonDocumentHelper.SaveDocument(tokenInfo, tokenFilePath);
        }

        private AETokenInfo ReadLocalToken()
        {
            var tokenFilePath = Path.Combine(_configurationPath, TokenFileName);
            return _jsonDocumentHelper.ReadDocument<AETokenInfo>(tokenFilePath);
        }

        public void CleanLocalToken()
        {
            TokenInfoCache = null;
            var tokenFilePath = Path.Combine(_configurationPath, TokenFileName);
            // The file is overwritten with an empty record rather than deleted, so the next load
            // yields an instance whose TokenValue is null and is reported as invalid.
            _jsonDocumentHelper.SaveDocument(new AETokenInfo(), tokenFilePath);
        }
        #endregion IAETokenRepository Support
    }
}
