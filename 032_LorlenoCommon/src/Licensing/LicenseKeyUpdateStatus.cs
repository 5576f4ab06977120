/*
 * Success is implicitly 0, so a default-initialized status reads as Success.
 */
namespace Lorleno.Common.Licensing
{
    public enum LicenseKeyUpdateStatus
    {
        Success,
        ExpiredKey,
        InvalidKey,
        InvalidServer,
    }
}
