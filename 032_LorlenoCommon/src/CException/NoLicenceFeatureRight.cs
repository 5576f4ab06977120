/*
 * Exception thrown when a named feature is not licensed; its message names the feature and asks
 * the user to contact the vendor.
 */
namespace Lorleno.Common.CException
{
    public class NoLicenceFeatureRight : CException
    {
        public NoLicenceFeatureRight(string featureName) : base(string.Format("{0} feature is not licensed. Please contact Vendorsoft for further information.", featureName))
        {
        }
    }
}
