namespace Cysalix.Licence.Installer
{
   /// <summary>
   /// In LicenceInstallerManager, the string-returning methods give null on success and an error
   /// message on failure.
   /// </summary>
   public  interface ILicenceInstallerManager
	
    {
        
        /// <summary>
        /// Install a licence from a token and update the licence status
        /// </summary>
        /// <param name="licenceToken"></param>
        /// <returns></returns>
        string UpdateLicenceToken(string licenceToken);

        /// <summary>
        /// Check Licence from file and update license content if file exists
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        string UpdateLicenceFile(string fileName);

        /// <summary>
        /// Update licence key from webservices
        /// </summary>
        /// <param name="licenceKey"></param>
        /// <param name="productName"></param>
        /// <param name="productVersion"></param>
        /// <returns></returns>
        string RequestUpdateLicenceKey(string licenceKey, string productName, string productVersion);

        /// <summary>
        /// Checks the signature of the container currently held in LicenseStatus.
        /// </summary>
        bool IsValid();

        /// <summary>
        /// Get current Request UID
        /// </summary>
        /// <returns></returns>
        string GetRequestUid();
    }
}
