/*
 * Decides what the running copy of the product may do, from a license file and a trial period. The
 * constructor builds a license loader and a validator, reads application info, then loads the
 * license into Current. Current starts as an unregistered placeholder and is replaced only by
 * content that passes the version, periodic and core checks. ProductMode comes from the shared
 * LicenseStatus: full when the domain check and license validity pass, viewer when content exists
 * but is not valid, otherwise expired or demo by trial days. The right queries each read
 * sub-rights under one fixed top-level right object of Current.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Lorleno.Client.Common;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Common;
using Lorleno.Infrastructure.Interface.Constants;
using Cysalix.Licence;

namespace Lorleno.Client.MyPredictor.Services
{
    public class LicenseReader : ILicenseReader
    {
        #region Private Variables

        private readonly Lorleno.Common.License.LicenseLoader _licenseLoader;

        /// <summary>
        /// Length of the trial in days; GetTrialRemainingDays subtracts elapsed days from it, so a
        /// trial started 10 days ago has 18 left.
        /// </summary>
        private const int VALID_TRIAL_TOTALDAYS = 28;

        private readonly Lorleno.Common.Info.AppInfo _appInfo;

        private readonly LicenceValidator _validator;

        #endregion

        #region Properties

        /// <summary>
        /// License Loader
        /// </summary>
        public Lorleno.Common.License.LicenseLoader Loader
        {
            get
            {
                return _licenseLoader;
            }
        }

        /// <summary>
        ///  The current license
        /// </summary>
        public AssetIndexLicenseContent Current { get; private set; }

        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public ProductMode ProductMode { get; private set; }

        #endregion

        #region ILicense Implements

        public LicenseReader()
        {
            // The loader gets one handler and one content prototype; UpdateLicenseStatus later
            // accepts what ReadContent returns only if it is an AssetIndexLicenseContent.
            _licenseLoader = new Lorleno.Common.License.LicenseLoader(
                new List<ILicenseHandler> { new DummyLicenseHandler() },
                new List<ILicenseContent> { new AssetIndexLicenseContent() });     

            // Application info read from the application folder supplies the trial start date;
            // when it is null the trial counts as starting now.
            _appInfo = Lorleno.Common.Info.AppInfoHelper.Reader(SpecialPathHelper.ApplicationFolderFullPath);

            _validator = new LicenceValidator(_licenseLoader);

            // Runs last because LoadLicense uses both the loader and the validator set above.
            LoadLicense();
        }

        /// <summary>
        /// Loads the license.
        /// </summary>
        private void LoadLicense()
        {
            // Sets a placeholder first so Current is non-null even when initialization throws or
            // no acceptable license is found.
            Current = new AssetIndexLicenseContent { LicenseTo = "Unregistered" };

            try
            {
                LicenseStatus.Initialize(_licenseLoader, null);

                UpdateLicenseStatus();
            }
            catch (LicenseException ex)
            {
                // Only LicenseException is caught and logged, leaving the placeholder in place,
                // and ProductMode keeps its default because UpdateLicenseStatus was skipped; other
                // exception types leave the constructor.
                GlobalLogger.WriteException(ex);
            }
        }

        /// <summary>
        /// Updates the license status.
        /// </summary>
        public void UpdateLicenseStatus()
        {
            // Public so callers can read the license again later; Current changes only when the
            // container yields AssetIndexLicenseContent that passes CheckPredictorLicence,
            // otherwise the previous value stays.
            var container = LicenseStatus.LicenseContainer;
            if (container != null)
            {
                var content = _licenseLoader.ReadContent(container);
                // get license content
                if (content != null && content is AssetIndexLicenseContent)
                {
                    var appContent = (AssetIndexLicenseContent)content;

                    if (CheckPredictorLicence(appContent))
                    {
                        Current = appContent;
                    }
                }
            }

            // Recomputed on every call, even when Current did not change, because validity in
            // LicenseStatus may differ from the last call.
            ProductMode = GetProductMode();
        }

        public bool Check()
        {
            // check the domain validation
            if (!_validator.VerifyDomain())
            {
                // A failed domain check rules out full mode whatever the license content is.
                return false;
            }

            // Both flags must hold; when content is present but this returns false, GetProductMode
            // reports viewer mode instead.
            return LicenseStatus.HasValidLicenseContent && LicenseStatus.IsLicenseValid;
        }

        public void UpdatePredictorStatus(AssetIndexLicenseContent content)
        {
            // Runs the predictor checks again on the content held by LicenseStatus, but only while
            // that status is valid.
            if (LicenseStatus.IsLicenseValid)
            {
                if (LicenseStatus.LicenseContent != null)
                {
                    CheckPredictorLicence(LicenseStatus.LicenseContent);
                }
            }

            if (!LicenseStatus.IsLicenseValid)
            {
                // An invalid status with exactly this message returns early and keeps the license
                // file; any other wording falls through to deleting it.
                if (LicenseStatus.StatusMessage == "Invalid licence - Require Predictor V5 licence.")
                {
                    return;
                }
                else
                {
                    // Deletes the license file at the loader's path and replaces the status
                    // message with a new invalid one.
                    System.IO.File.Delete(_licenseLoader.LicenseFilePath);
                    LicenseStatus.SetLicenseStatus("Invalid Licence, please contact Cysalix.", false);
                }
            }
        }

        /// <summary>
        /// Applies the checks in order and stops at the first failure: file version, then the
        /// periodic check only when it is enabled, then the core check; null content fails at once.
        /// </summary>
        private bool CheckPredictorLicence(AssetIndexLicenseContent content)
        {
            if (content == null)
            {
                return false;
            }

            if (!_validator.VerifyFileVersion(content))
            {
                return false;
            }

            // periodic check
            if (_validator.PeriodicCheckEnabled() && !_validator.PeriodicCheck(content))
            {
                // With periodic checking disabled the condition short-circuits and PeriodicCheck
                // is not called.
                return false;
            }

            if (!_validator.VerifyPredictorCore(content))
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Gets the Import rights.
        /// </summary>
        /// <returns></returns>
        public string[] GetImportRights()
        {
            // The result stays empty unless the status is valid, Current carries the fixed
            // top-level right object and that object has at least one sub-right.
            var result = new List<string>();

            if (LicenseStatus.IsLicenseValid && Current != null)
            {
                if (Current.RightObjects.Any(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}"))
                {
                    var mpp = Current.RightObjects.FirstOrDefault(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}");

                    if (mpp != null && mpp.SubRights.Any())
                    {
                        // These two ids are added whenever any sub-right exists; each later
                        // sub-right adds its own, so a right holding only AdvancedTemplateImportOn
                        // yields six entries and adding MPPEsriOn makes seven.
                        result.Add("{906CA619-1599-42D2-8F73-162075078956}");
                        result.Add("{402196F4-A3B2-48D9-8A2D-68BD0BACBCB9}");
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "AdvancedTemplateImportOn") != null)
                        {
                            result.Add("{67A2E6B7-40C9-4E8D-8F72-0167A91FFB30}");
                            result.Add("{E7736C15-DC1E-424C-AEA9-20C5B3D202EF}");
                            result.Add("{2BB550BC-F8BD-4815-B4C2-A18C228D6992}");
                            result.Add("{E8A35E21-D094-44ED-AC91-699C9F99525E}");
                        }
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "MyDataWebServiceOn") != null)
                        {
                            result.Add("{D68FB82F-03E6-4EFD-818C-18AFAA30095F}");
                        }
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "MPPEsriOn") != null)
                        {
                            result.Add("MPPEsriOn");
                        }                        
                    }
                }
            }            

            // Entries follow the order of the checks above; MPPEsriOn is added as a plain name,
            // not a braced id.
            return result.ToArray();
        }

        /// <summary>
        /// Gets the integration rights.
        /// </summary>
        /// <returns></returns>
        public string[] GetIntegrationRights()
        {
            // Same gate as GetImportRights, but returns up to three flag names in fixed order;
            // OpenSpatial and Esri sub-rights, for example, give two entries.
            var result = new List<string>();

            if (LicenseStatus.IsLicenseValid && Current != null)
            {
                if (Current.RightObjects.Any(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}"))
                {
                    var mpp = Current.RightObjects.FirstOrDefault(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}");

                    if (mpp != null && mpp.SubRights.Any())
                    {
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "MPPOpenSpatialOn") != null)
                        {
                            result.Add("MPPOpenSpatialOn");
                        }

                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "MPPTechOneOn") != null)
                        {
                            result.Add("MPPTechOneOn");
                        }

                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "MPPEsriOn") != null)
                        {
                            result.Add("MPPEsriOn");
                        }
                    }
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Mcdm licence enabled.
        /// </summary>
        /// <returns></returns>
        public bool MCDMEnabled()
        {
            // Returns true only when the valid license's top-level right holds a McdmOn sub-right;
            // any missing step returns false, and the methods below follow the same pattern with
            // another sub-right id.
            if (LicenseStatus.IsLicenseValid && Current != null)
            {
                if (Current.RightObjects.Any(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}"))
                {
                    var mpp = Current.RightObjects.FirstOrDefault(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}");

                    if (mpp != null && mpp.SubRights.Any())
                    {
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "McdmOn") != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Optimization licence enabled.
        /// </summary>
        /// <returns></returns>
        public bool OptimizationEnabled()
        {
            if (LicenseStatus.IsLicenseValid && Current != null)
            {
                if (Current.RightObjects.Any(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}"))
                {
                    var mpp = Current.RightObjects.FirstOrDefault(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}");

                    if (mpp != null && mpp.SubRights.Any())
                    {
                        // The comparison is an exact, case-sensitive string match, so the id must
                        // appear in the license exactly as written here.
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "866A1D7F-4BD5-4967-B589-A867EA584EB2") != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Esri licence enabled.
        /// </summary>
        /// <returns></returns>
        public bool EsriEnabled()
        {
            // Derived from GetIntegrationRights, so it shares that method's license and sub-right
            // gate; the array is never null.
            var rights = GetIntegrationRights();

            return rights != null && rights.Any() && rights.Contains("MPPEsriOn");
        }

        /// <summary>
        /// Scenario export licence enabled.
        /// </summary>
        /// <returns></returns>
        public bool BiExportEnabled()
        {
            if (LicenseStatus.IsLicenseValid && Current != null)
            {
                if (Current.RightObjects.Any(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}"))
                {
                    var mpp = Current.RightObjects.FirstOrDefault(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}");

                    if (mpp != null && mpp.SubRights.Any())
                    {
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "{889A1D7F-4BD5-6967-B509-A867EA584EB9}") != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Environmental Parameter Licence enabled.
        /// </summary>
        /// <returns></returns>
        public bool EnvironmentalParamEnabled()
        {
            if (LicenseStatus.IsLicenseValid && Current != null)
            {
                if (Current.RightObjects.Any(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}"))
                {
                    var mpp = Current.RightObjects.FirstOrDefault(o => o.Oid == "{10209A0A-6C33-4B19-9950-F662C815899B}");

                    if (mpp != null && mpp.SubRights.Any())
                    {
                        if (mpp.SubRights.FirstOrDefault(o => o.Oid == "{eab07452-e794-4b42-b6a0-ae78dd78955b}") != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is valid demo version].
        /// </summary>
        /// <returns></returns>
        public bool IsValidDemoMode()
        {
            // Computes the mode afresh rather than reading ProductMode, so it may run the domain
            // check and an online time request.
            return GetProductMode() == ProductMode.Demo;
        }

        public bool IsDemoExpired()
        {
            // A trial counts as expired at zero or fewer remaining days, that is from day 28 after
            // the start date.
            return GetTrialRemainingDays() <= 0;
        }

        public ProductMode GetProductMode()
        {
            // The order sets precedence: a passing Check wins, then valid license content gives
            // viewer mode, and only without content does the trial decide between expired and
            // demo.
            if (Check())
            {
                return ProductMode.Full;
            }

            if (Current != null && LicenseStatus.HasValidLicenseContent)
            {
                return ProductMode.Viewer;
            }

            // Check the trial mode
            if (IsDemoExpired())
            {
                // Also records the expiry in the shared license status, so other readers of
                // LicenseStatus see it.
                LicenseStatus.SetLicenseStatus("Demo version is expired.", false);

                return ProductMode.Expired;
            }

            if ( Current != null && LicenseStatus.HasValidLicenseContent && LicenseStatus.HasLicenseExpired(Current))
            {
                return ProductMode.Viewer;
            }

            return ProductMode.Demo;
        }

        public int GetTrialRemainingDays()
        {
            // Used when no start date is known, giving 28 - 29 = -1 remaining days, which counts
            // as expired.
            var days = 29;//default value 30 - 1 = 29

            DateTime onlineTime = GetOnlineDateTime();

            var trialStarterUtcTime = GetTrialStartDateTimeUtc();
            if (trialStarterUtcTime != DateTime.MinValue)
            {
                // Counts whole calendar days between local dates; a start date 10 days before the
                // online date gives days = 10 and 18 remaining.
                days = (onlineTime.Date - trialStarterUtcTime.ToLocalTime().Date).Days;
            }

            // May be negative once the trial is over.
            return VALID_TRIAL_TOTALDAYS - days;
        }

        /// <summary>
        /// Reads the current time from the Date header of a response from a fixed web site, falling
        /// back to the local clock when the request or the parsing fails.
        /// </summary>
        private static DateTime GetOnlineDateTime()
        {
            var request = (HttpWebRequest)WebRequest.Create("https://www.google.com/");

            // Use the current time as fallback if there is no online connection
            DateTime time = DateTime.UtcNow.ToLocalTime();

            // Try to get Internet Time via Google. Fails if no Internet connection exists.
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    // Parses the HTTP date format in the invariant culture and treats it as UTC; a
                    // missing or differently formatted header throws and ends in the fallback.
                    time = DateTime.ParseExact(response.Headers["date"],
                        "ddd, dd MMM yyyy HH:mm:ss 'GMT'",
                        CultureInfo.InvariantCulture.DateTimeFormat,
                        DateTimeStyles.AssumeUniversal);
                }
            }
            catch (Exception)
            {
                // Any exception, network errors included, is logged at info level and the local
                // time set above is returned.
                GlobalLogger.WriteInfo("use local datetime for trial check");
            }

            return time;
        }

        private DateTime GetTrialStartDateTimeUtc()
        {
            // Without application info the start is now, which yields zero elapsed days and the
            // full 28-day trial.
            return _appInfo != null ? _appInfo.StartDate : DateTime.UtcNow;
        }

        #endregion
    }
}
