/*
 * Supplies an Amazon S3 client for a DataRegion, optionally through the accelerated endpoint.
 */
using Amazon.S3;
using MITEZA.AWS.Common.Const;

namespace MITEZA.AWS.Common.Interface
{
    public interface IS3ClientWrapper
    {
        IAmazonS3 GetClient(DataRegion region, bool useAcceleratedEndpoint);
    }
}
