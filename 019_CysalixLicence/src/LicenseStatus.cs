/*
 * Keeps process-wide licence state in static fields: the current container and content, validity
 * flags, a status message and the licence key. Initialize loads a container through the loader,
 * verifies it and reads its content. It then decides validity by the internal skip, expiry,
 * domain, computer name and external token, in that order, and last rejects content with the wrong
 * version. SetLicenseStatus sets the message and validity together, and LicenceInstallerManager
 * calls Initialize after each install.
 */
using System;
using System.Data.Common;
using Cysalix.Licence;

namespace Cysalix.Licence
{
    public static class LicenseStatus
    {
        /// <summary>
        /// LicenseContainer Instance
        /// </summary>
        public static LicenseContainer LicenseContainer;
        private static string _licenseStatusMessage;
        /// <summary>
        /// Set to true only in the internal-licence branch of Initialize.
        /// </summary>
        private static bool _isInternalLicense;
        private static bool _isLicenseValid = false;
        private static bool _hasValidLicenseContent = false;
        public static AssetIndexLicenseContent LicenseContent = null;
        public static string LicenceKey;
        public static string LastCheck;
        private static string _licenseToken = string.Empty;
         
        /// <summary>
        /// License status message
        /// </summary>
        public static string StatusMessage
        {
            get { return _licenseStatusMessage; }
            set { _licenseStatusMessage = value; }
        }      

        /// <summary>
        /// License status
        /// </summary>
        public static bool IsLicenseValid
        {
            get { return _isLicenseValid; }
        }

        public static bool HasValidLicenseContent
        {
            get { return _hasValidLicenseContent; }
        }

        public static void Initialize(ILicenseLoader loader, DbConnection dbConnection = null)
        {
            // A null container is treated as a failed connection: both flags become false and
            // LicenseContent keeps its previous value.
            LicenseContainer = loader.LoadLicense(dbConnection);
            if (LicenseContainer == null)
            {
                //Error Connection
                SetLicenseStatus("Unable to connect to the database", false);
                _hasValidLicenseContent = false;
                _isLicenseValid = false;
                return;
            }
            // This flag records only the signature check. ReadContent verifies again and returns
            // null on failure or on an unknown identifier.
            _hasValidLicenseContent = loader.Verify(LicenseContainer);
            ILicenseContent rawLicenseContent = loader.ReadContent(LicenseContainer);

            //Valid Cysalix internal licence
            if (loader.IsLicenseSkip() && !loader.IsUseLicense())
            {
                _isInternalLicense = true;
                SetLicenseStatus("Cysalix internal licence", true);
                LicenseContent = rawLicenseContent != null
                                     ? (AssetIndexLicenseContent) rawLicenseContent
                                     : null;
                return;
            }

            var domain = LicenseBaseLoader.GetCurrentDomainName();
            var computer = LicenseBaseLoader.GetComputerName();

            // Throws InvalidCastException if the loader returned a content type other than
            // AssetIndexLicenseContent; a null result passes through unchanged.
            var validLicenseContent = (AssetIndexLicenseContent)rawLicenseContent;
            
            if (_hasValidLicenseContent && validLicenseContent != null)
            {
                // Expiry is checked before domain matching, so an expired licence reports its
                // date, formatted day/month/year.
                if (HasLicenseExpired(validLicenseContent))
                {
                    SetLicenseStatus(
                         string.Format("The licence was expired on {0}!",
                                       validLicenseContent.ExpireDate.ToString("dd/MM/yyyy")), false);
                }
                else
                {
                    _licenseToken = loader.GetLicenseToken(dbConnection);
                    // The licence Domain is compared case-insensitively first with USERDOMAIN and
                    // then with COMPUTERNAME, so that field can hold either name.
                    if (!string.IsNullOrEmpty(domain) && domain.ToLower().Equals(validLicenseContent.Domain.ToLower()))
                    {
                        SetLicenseStatus(
                            string.Format("Licensed to {0} (domain: {1})", validLicenseContent.LicenseTo,
                                          validLicenseContent.Domain), true);
                    }
                    else if (!string.IsNullOrEmpty(computer) && computer.ToLower().Equals(validLicenseContent.Domain.ToLower()))
                    {
                        SetLicenseStatus(
                            string.Format("Licensed to {0} (computer: {1})", validLicenseContent.LicenseTo,
                                          validLicenseContent.Domain), true);
                    }
                    else if (loader.IsExternalToken(_licenseToken,dbConnection))
                    {
                        SetLicenseStatus(
                            string.Format("Licensed to {0} (token)", validLicenseContent.LicenseTo),
                            true);
                    }
                    else
                    {
                        SetLicenseStatus(
                            string.Format("Invalid licence or mismatched domain/computer name ({0}/{1})", domain, computer),
                            false);
                    }
                }
            }
            else
            {
                SetLicenseStatus(string.Format("Not found (current domain/computer name: {0}/{1})", domain, computer),
                                 false);
            }
            

            // Content is exposed only while the status is valid; an invalid licence clears
            // LicenseContent.
            LicenseContent = _isLicenseValid ? validLicenseContent : null;

            // The version check runs last and can turn a valid status invalid while LicenseContent
            // stays set. For example, VersionId "3" against the constant "4" gives the mismatch
            // message.
            if (LicenseContent != null && LicenseContent.VersionId != ConstantsLicense.LICENSE_CONTENT_VERSION)
            {
                SetLicenseStatus("Mismatch licence version - Please update licence file", false);
            }

        }

        /// <summary>
        /// Message and validity always change together. Other code can call this to override the
        /// result of Initialize.
        /// </summary>
        public static void SetLicenseStatus(string message, bool isLicenseValid)
        {
            _licenseStatusMessage = message;
            _isLicenseValid = isLicenseValid;
        }

        public static bool IsInternalLicense()
        {
            return _isInternalLicense;
        }

        //check if Licence has Expired
        public static bool HasLicenseExpired(AssetIndexLicenseContent content)
        {
            if (content == null)
                return true;

            // DateTime.MaxValue is the only date that skips the comparison. Any other date is
            // compared with the local current time, so an ExpireDate at midnight counts as expired
            // from the first moment of that day.
            return (content.ExpireDate != DateTime.MaxValue && content.ExpireDate < DateTime.Now);
        }
    }
}
