/*
 * Values run from ServerNumber = 1 up to ServerName = 4, and no member has the value 0.
 */
namespace Lorleno.Common.Licensing
{
    public enum LicenseOptionType
    {
        ServerNumber = 1,
        ApplicationNumber,
        LicenseDuration,
        ServerName
    }
}
