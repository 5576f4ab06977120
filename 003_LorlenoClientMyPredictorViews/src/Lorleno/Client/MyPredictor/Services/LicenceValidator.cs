/*
 * Licence checks run against the licence content and the current user. VerifyDomain rejects
 * blacklisted domains. VerifyFileVersion rejects files generated before ResetLicenceDate or dated
 * after now. VerifyPredictorCore requires particular sub-rights, and CheckLicenceVersion requires
 * version id "4". PeriodicCheck asks the installer manager to refresh the key once
 * PeriodicCheck_Month months have passed since the last check. A failing check records its message
 * through LicenseStatus.SetLicenseStatus with false and returns false, so the reason is read from
 * LicenseStatus.
 */
using Lorleno.Common;
using Cysalix.Licence;
using Cysalix.Licence.Installer;
using System;
using System.Linq;
using System.Reflection;
using Lorleno.Common.License;

namespace Lorleno.Client.MyPredictor.Services
{
    internal class LicenceErrorConstants
    {
        public const string INVALID_V5CORE = "Invalid licence - Require Predictor V5 licence.";
        public const string INVALID_CORE = "Invalid licence - Require Predictor Core licence.";
        public const string INVALID_GENERIC = "Invalid Licence, please contact Cysalix.";
        public const string INVALID_DOMAIN = "Invalid domain.";
        public const string INVALID_VERSION = "Invalid licence - mismatch licence version.";
        public const string DEMO_EXPIRE = "Demo version is expired.";
        public const string EXPIRE = "Licence has expired.";
        public const string REACTIVATION_MSG = "Licence reactivation required.";
        public const string ERROR_DUETO = "Error occured due to";
    }

    internal class LicenceValidator {
        /// <summary>
        /// Entries are compared with the upper-cased domain name, so they must be written in upper
        /// case to match.
        /// </summary>
        private readonly string[] _blacklistDomains;
        private readonly string _licenceFilePath;
        private readonly ILicenceInstallerManager _licenceManager;
        /// <summary>
        /// Number of months added to the last check date to find when the next refresh is due.
        /// </summary>
        private const int PeriodicCheck_Month = 4;
        /// <summary>
        /// Licence files generated before this date are deleted, and reactivation is then required.
        /// </summary>
        private static readonly DateTime ResetLicenceDate = new DateTime(2017, 8, 1);

        public LicenceValidator(LicenseLoader licenceLoader)
        {
            _licenceFilePath = licenceLoader.LicenseFilePath;
            var licenceKeyFilePath = licenceLoader.LicenseKeyPath;
            _blacklistDomains = new string[] {"BLOCKED-DOMAIN"};
            // The installer gets this same loader, so its cast to LicenseLoader when updating the
            // key succeeds.
            var installer = new LicenceInstaller(licenceLoader, _licenceFilePath, licenceKeyFilePath);
            _licenceManager = new LicenceInstallerManager(installer, licenceLoader, new WebClientHelper());
        }

        /// <summary>
        ///  If the user is logged in via a domain - check if it is blacklisted.
        ///  - Do not check machine only users.
        /// </summary>
        /// <returns></returns>
        public bool VerifyDomain()
        {
            var userDomainName = Lorleno.Common.License.LicenseLoader.GetCurrentDomainName();
            if (string.IsNullOrEmpty(userDomainName))
            {
                GlobalLogger.WriteInfo("Domain is null");
                return true; // return true so users who are NOT logging in with their domains name will pass this check.
            }
            // The match ignores case because the domain is upper-cased first; for example,
            // "blocked-domain" matches "BLOCKED-DOMAIN".
            if (isBlacklistDomain(userDomainName))
            {
                LicenseStatus.SetLicenseStatus(LicenceErrorConstants.INVALID_DOMAIN, false);
                return false;
            }
            return true;
        }

        /// <summary>
        ///  Process is.
        ///  - Check to see if the License file is valid.
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool VerifyFileVersion(AssetIndexLicenseContent content)
        {
            // ResetFile returns true only when it actually deleted a file. An old licence whose
            // file is already gone therefore continues on to the date check.
            if (ResetFile(content))
            {
                LicenseStatus.SetLicenseStatus(LicenceErrorConstants.REACTIVATION_MSG, false);
                return false;
            }

            // A generated date later than the current UTC time fails with the EXPIRE message.
            if (DateTime.UtcNow < content.GeneratedDate)
            {
                LicenseStatus.SetLicenseStatus(LicenceErrorConstants.EXPIRE, false);
                return false;
            }
            return true; //licence valid
        }

        /// <summary>
        /// Periodic checks are on only while a licence key is stored in LicenseStatus.
        /// </summary>
        public bool PeriodicCheckEnabled()
        {
            return !String.IsNullOrEmpty(LicenseStatus.LicenceKey);
        }

        // Process is.
        // 0. Check for the periodic check (every 4 months)
        // 1. If a period has passed -> get a new license from PC.
        public bool PeriodicCheck(AssetIndexLicenseContent content)
        {
            var today = DateTime.UtcNow;
            var lastCheck = DateTime.MinValue;
            // verify is parsable
            if (!string.IsNullOrEmpty(LicenseStatus.LastCheck))
            {
                // If LastCheck cannot be parsed, TryParse leaves lastCheck at DateTime.MinValue,
                // which counts as never checked and forces an update.
                DateTime.TryParse(LicenseStatus.LastCheck, out lastCheck);
            }
            // With PeriodicCheck_Month at 4, a last check on day 10 of month 1 is due from day 10
            // of month 5. Before that, the check passes without contacting anything.
            if (lastCheck == DateTime.MinValue || today >= lastCheck.AddMonths(PeriodicCheck_Month))
            {
                return triggerUpdateLicence();
            }
            return true;
        }


        public bool VerifyPredictorCore(AssetIndexLicenseContent content)
        {
            var isLicensed = false;
            var isV5Licensed = false;
            if (content != null)
            {
                // Finds the right object with this Oid, then looks in its sub-rights for the core
                // flag and the second id. Null content, or no such right, leaves both flags false.
                if (content.RightObjects.Any(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}"))
                {
                    var setting = content.RightObjects.FirstOrDefault(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}");
                    if (setting != null && setting.SubRights.Any())
                    {
                        isLicensed = setting.SubRights.FirstOrDefault(o => o.Oid == "MyPredictorCoreOn") != null;
                        isV5Licensed = setting.SubRights.FirstOrDefault(o => o.Oid == "{85ACD680-3F57-4D03-A809-94D2E9F4F444}") != null;
                    }
                }
            }

            // A present V5 sub-right passes even without the core flag. The core flag alone fails
            // with INVALID_V5CORE, and neither fails with INVALID_CORE.
            if (isV5Licensed)
            {
                return true;
            }
            else if (isLicensed && !isV5Licensed)
            {
                //show error msg, 
                //v5 is not licensed.
                LicenseStatus.SetLicenseStatus(LicenceErrorConstants.INVALID_V5CORE, false);
                return false;
            }
            else
            {
                LicenseStatus.SetLicenseStatus(LicenceErrorConstants.INVALID_CORE, false);
                return false;
            }

        }

        /// <summary>
        /// V5
        ///  - Check predictor is of version 4.
        /// </summary>
        /// <returns></returns>
        public bool CheckLicenceVersion(string versionId)
        {
            // This is an exact string match, so "4.0" or " 4" fail.
            if (versionId != "4")
            {
                LicenseStatus.SetLicenseStatus(LicenceErrorConstants.INVALID_VERSION, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// PC connection establised, PC does not want to update the local license, perhaps an error message maybe returned.
        /// </summary>
        /// <returns></returns>
        private bool triggerUpdateLicence()
        {
            // Without a stored key no request is made, and the check passes.
            if (!PeriodicCheckEnabled()) return true;

            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string ver_str = string.Format("{0}.{1}.{2} Revision {3} ",
                                           version.Major, version.Minor, version.Build, version.Revision);

            var err = _licenceManager.RequestUpdateLicenceKey(LicenseStatus.LicenceKey, "Predictor", ver_str);
            if (!string.IsNullOrEmpty(err))
            {
                // Only these two messages, matched as substrings, fail the check, and the full
                // error text becomes the licence status. Any other non-empty error is logged, and
                // the check still passes.
                if (err.Contains("Invalid / mismatch domain. This product is not licensed to the domain you are currently located.")
                    || err.Contains("Licence not found. Please make sure the licence key provided is valid or contact Cysalix for verification."))
                {
                    GlobalLogger.WriteInfo(err);
                    LicenseStatus.SetLicenseStatus(err, false);
                    return false; // return false for protocols act on thrown error, fail license validation.
                }
                else // other web exceptions - allows these error but continue operation.
                {
                    GlobalLogger.WriteInfo(string.Format("PC retrieve licence failed due to '{0}' - skip.", err));
                }
            }
            return true;
        }

        private bool isBlacklistDomain(string domain)
        {
            // A null domain stays null through the null-conditional call and never matches an
            // entry.
            return _blacklistDomains.Contains(domain?.ToUpper());
        }

        private bool ResetFile(AssetIndexLicenseContent content)
        {
            // Null content never triggers a reset.
            if (content != null && content.GeneratedDate < ResetLicenceDate)
            {
                //invalid licence generated before the reset licence date, delete the file
                GlobalLogger.WriteInfo("attempt to remove invalid licence due to gd < rd.");
                return DeleteLicenceFile();
            }
            return false;
        }

        private bool DeleteLicenceFile()
        {
            // No file means nothing to delete, so ResetFile reports no reset.
            if (System.IO.File.Exists(_licenceFilePath))
            {
                System.IO.File.Delete(_licenceFilePath);
                GlobalLogger.WriteInfo("licence file removed.");
                return true;
            }
            return false;
        }

    }
}
