/*
 * Contract for storing an installed licence container, a token or a licence key, and for getting a
 * connection identifier through a loader.
 */
using System.Data.Common;

namespace Cysalix.Licence.Installer
{
   public interface ILicenceInstaller
    {
       void InstallLicense(LicenseContainer container);
       void InstallToken(string token, ILicenseLoader loader);
        void InstallLicenceKey(string licenceKey);
       string GetDbConnectionOid(ILicenseLoader loader);

    }
}
