/*
 * Concrete handler registered under the current handler version. It inherits signature checking
 * and turns UpdateSignature into a no-op.
 */
namespace Cysalix.Licence
{
    public class DummyLicenseHandler : BaseLicenseHandler
    {
        public DummyLicenseHandler() : base(ConstantsLicense.LICENSE_HANDLER_VERSION) { }
        public override void UpdateSignature(LicenseContainer c)
        {
            return;
        }
    }
}
