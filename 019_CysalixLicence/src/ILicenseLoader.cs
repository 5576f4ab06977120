/*
 * Contract for loading a licence container, picking its handler, verifying it, and reading or
 * writing its content. It also answers the skip, token and uid queries. The DbConnection
 * parameters default to null, so callers may leave them out.
 */
using System.Data.Common;

namespace Cysalix.Licence
{
    public interface ILicenseLoader
    {
        ILicenseHandler GetHandler(LicenseContainer container);
        bool Verify(LicenseContainer container);
        void LoadContent(LicenseContainer container, ILicenseContent content);
        ILicenseContent ReadContent(LicenseContainer container);
        LicenseContainer LoadLicense(DbConnection dbConnection = null);
        bool IsLicenseSkip();
        bool IsUseLicense(DbConnection dbConnection = null);
        string GetLicenseToken(DbConnection dbConnection = null);
        bool IsInternalToken(string licenseToken, DbConnection dbConnection = null);
        bool IsExternalToken(string licenseToken, DbConnection dbConnection = null);
        string GetUid(DbConnection dbConnection = null);
    }
}
