/*
 * Passes the caller's maintenance message straight to the base constructor, adding no prefix.
 */
namespace Lorleno.Common.CException
{
    public class CloudMaintenanceException : CException
    {
        public CloudMaintenanceException(string message) : base(message)
        {
        }
    }
}
