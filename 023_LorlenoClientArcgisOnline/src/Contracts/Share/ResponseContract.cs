/*
 * Adds a nullable success flag to ErrorContract, so an absent flag stays distinct from false.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
    public class ResponseContract : ErrorContract
    {
        public bool? success { get; set;}
    }
}
