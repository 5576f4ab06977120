/*
 * Values run from None = 0 to MAP = 3, so the default value is None.
 */
namespace Lorleno.Common.Licensing
{
    public enum LicenseType
    {
        None,
        Trial,
        Paid,
        MAP
    }
}
