/*
 * Base type for responses that may carry an error object instead of data.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
    public class ErrorContract
    {
        public ErrorDetailsContract error { get; set; }
    }
}
