/*
 * Installs a licence from a token, a local file or an online request, and refreshes the static
 * LicenseStatus after each. A file is read into LicenseStatus.LicenseContainer and verified
 * through the loader; only a valid one is passed to the installer. The online path first downloads
 * a file that names the activation link, then downloads the licence into the temp folder and sends
 * it through the same file-reading step. The update methods report success as null and failure as
 * a returned message, logging exceptions rather than throwing them.
 */
using System;
using System.IO;
using System.Net;
using log4net;

namespace Cysalix.Licence.Installer
{
    public class LicenceInstallerManager : ILicenceInstallerManager
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof (LicenceInstallerManager));
        private readonly ILicenseLoader _licenceLoader;

        private readonly ILicenceInstaller _licenceInstaller;

        private readonly IWebClientHelper _webClientHelper;

        /// <summary>
        /// All three dependencies are required; a null one throws ArgumentNullException before any
        /// field is set.
        /// </summary>
        public LicenceInstallerManager(ILicenceInstaller licenceInstaller, ILicenseLoader licenceLoader, IWebClientHelper webClient)
        {
            if (licenceLoader == null)
            {
                throw new ArgumentNullException("licenceLoader");
            }

            if (licenceInstaller == null)
            {
                throw new ArgumentNullException("licenceInstaller");
            }

            if (webClient == null)
            {
                throw new ArgumentNullException("webClient");
            }

            _licenceInstaller = licenceInstaller;
            _licenceLoader = licenceLoader;
            _webClientHelper = webClient;
        }


        /// <summary>
        /// Verifies whatever container LicenseStatus holds right now, so the answer depends on the
        /// last ReadFromFile or Initialize call.
        /// </summary>
        public bool IsValid()
        {
            return _licenceLoader.Verify(LicenseStatus.LicenseContainer);
        }

        public string UpdateLicenceToken(string licenceToken)
        {
            try
            {
                // The status is refreshed only after the installer returns. If the installer
                // throws, its message is returned and LicenseStatus is left unchanged.
                _licenceInstaller.InstallToken(licenceToken, _licenceLoader);
                UpdateLicenseStatus();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return ex.Message;
            }
            return null;
        }

        public string UpdateLicenceFile(string fileName)
        {
            try
            {
                string result = ReadFromFile(fileName);
                // ReadFromFile returns null on success. Only then is the stored licence key set to
                // empty and the status reloaded from the loader.
                if (string.IsNullOrEmpty(result))
                {
                    UpdateLicenceKey(string.Empty);
                    UpdateLicenseStatus();
                }
                else
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return ex.Message;
            }

            return null;
        }

        /// <summary>
        /// LicenseStatus.LicenseContainer is set before verification, so a file that fails
        /// verification stays the current container until the next Initialize. The read sits
        /// outside the try, so a missing or unreadable file throws LicenseException to the caller;
        /// both callers catch it.
        /// </summary>
        private string ReadFromFile(string fileName)
        {
            LicenseStatus.LicenseContainer = LicenseContainer.ReadFromFile(fileName);

            try
            {
                if (IsValid())
                {
                    _licenceInstaller.InstallLicense(LicenseStatus.LicenseContainer);
                    var message = string.Format("Licence content from path {0} has been verified and applied successfully.",
                        fileName);
                    Logger.Info(message);
                    return null;
                }
                else
                {
                    var errorMessage = string.Format("Failed to verify licence content from path {0}", fileName);
                    Logger.Info(errorMessage);
                    return errorMessage;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// The installer stores the key first, and the static key changes only if that call does
        /// not throw.
        /// </summary>
        private void UpdateLicenceKey(string licenceKey)
        {
            _licenceInstaller.InstallLicenceKey(licenceKey);
            LicenseStatus.LicenceKey = licenceKey;
        }

        /// <summary>
        /// Both downloads land in fixed-name files in the temp folder. The finally block reloads
        /// the status and deletes those files whatever the outcome. The method returns null on
        /// success or a message on failure.
        /// </summary>
        public string RequestUpdateLicenceKey(string licenceKey, string productName, string productVersion)
        {
            using (WebClient client = _webClientHelper.CreateClient())
            {
                string tempPath = Path.GetTempPath();
                string pathLicense = tempPath + @"\" + ConstantsLicense.LICENSE_FILE;
                string pathUriDownloadLink = tempPath + @"\" + "uri.xml";
                var errorMessage = string.Format("Unable to update licence file with key {0}.", licenceKey);
                try
                {
                    //Read link from uri
                    _webClientHelper.DownloadFile(client,
                        ConstantsLicense.LICENCE_URI_REPOSITORY,
                        pathUriDownloadLink);
                    // GetActivationURI is called without isLocalhost, so the online download link
                    // is used.
                    var downloadLink = _webClientHelper.GetActivationURI(pathUriDownloadLink);
                    //Read Licence content by Download link
                    _webClientHelper.DownloadFile(client, AppendPostData(downloadLink, licenceKey, productName, productVersion),
                        pathLicense);
                    Logger.Info(string.Format("Licence file with key {0} has been downloaded successfully.", licenceKey));
                    var result = ReadFromFile(pathLicense);
                    // An empty result means the downloaded file verified and was installed. Only
                    // then is the requested key stored as the current key.
                    if (string.IsNullOrEmpty(result))
                    {
                        UpdateLicenceKey(licenceKey);
                    }
                    else
                    {
                        Logger.Info(result);
                        Logger.Info(errorMessage);
                        return errorMessage;
                    }

                }
                catch (WebException webError)
                {
                    Logger.Error(webError);
                    // When the server sent a response, its HTTP status description is added to the
                    // message. A failure without a response, such as a name lookup error, returns
                    // the plain message.
                    var statusResponse = webError.Response as HttpWebResponse;
                    if (statusResponse != null)
                    {
                        string statusDescription = statusResponse.StatusDescription;
                        string webErrorMessage = string.Format("{0} Error occured due to: {1}", errorMessage,
                            statusDescription);
                        return webErrorMessage;
                    }
                    return errorMessage;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                    string erorMessage = string.Format("{0} Error occured due to: {1}", errorMessage, ex.Message);
                    return erorMessage;
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns, so the status
                    // is reloaded from the loader before the temp files are removed.
                    UpdateLicenseStatus();
                    if (File.Exists(pathUriDownloadLink))
                    {
                        //Entry will be removed
                        File.Delete(pathUriDownloadLink);
                    }
                    if (File.Exists(pathLicense))
                    {
                        //Entry will be removed
                        File.Delete(pathLicense);
                    }
                }
            }
            return null;
        }

        public string GetRequestUid()
        {
            string uid = "";
            if (_licenceLoader != null)
            {
                // The identifier comes entirely from the installer, which gets the current loader.
                uid = _licenceInstaller.GetDbConnectionOid(_licenceLoader);
            }
            return uid;
        }

        /// <summary>
        /// Use to Update license status after installing a license
        /// </summary>
        private void UpdateLicenseStatus()
        {
            // Passes no database connection. Initialize replaces the container, the validity
            // flags, the content and the message held in LicenseStatus.
            LicenseStatus.Initialize(_licenceLoader, null);
        }

        /// <summary>
        /// Builds the query string from the key, the USERDOMAIN value, the product and the version,
        /// joined as given. Example: link L, key K1, domain D, product P and version 2 give
        /// L?LicenceKey=K1&amp;domain=D&amp;product=P&amp;version=2.
        /// </summary>
        private string AppendPostData(string activationUri, string licenceKey, string productName, string productVersion)
        {
            string domain = LicenseBaseLoader.GetCurrentDomainName();

            string param = "?LicenceKey=" + licenceKey;
            param += "&domain=" + domain;
            param += "&product=" + productName;
            param += "&version=" + productVersion;

            var fullactivationUri = activationUri + param;

            return fullactivationUri;

        }
    }
}
