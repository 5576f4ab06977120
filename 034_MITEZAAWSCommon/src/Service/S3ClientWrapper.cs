/*
 * Creates an Amazon S3 client aimed at a bucket's region. It resolves the region's system name
 * from the enum's EnumMember value and turns on transfer acceleration only when the caller asks
 * for it and the bucket's region differs from the EC2 instance's region.
 */
using Amazon;
using Amazon.S3;
using Amazon.Util;
using MITEZA.AWS.Common.Const;
using MITEZA.AWS.Common.Helpers;
using MITEZA.AWS.Common.Interface;
using System;
using System.Runtime.Serialization;

namespace MITEZA.AWS.Common.Service
{
    public class S3ClientWrapper : IS3ClientWrapper
    {
        public IAmazonS3 GetClient(DataRegion region, bool useAcceleratedEndpoint)
        {
            var targetBucketRegionSystemName = region.GetAttribute<EnumMemberAttribute>().Value;
            var targetBucketRegion = RegionEndpoint.GetBySystemName(targetBucketRegionSystemName);
            // Falls back to APSoutheast2 when instance metadata gives no region. This value
            // appears only in the log line.
            var instanceRegion = EC2InstanceMetadata.Region ?? RegionEndpoint.APSoutheast2;

            // Compares against EC2InstanceMetadata.Region itself, not the fallback. When metadata
            // gives null, any requested acceleration is therefore turned on.
            var accelerateEndpoint = useAcceleratedEndpoint && targetBucketRegion != EC2InstanceMetadata.Region;
            Console.WriteLine($"Init S3Client, targetBucketRegion: {targetBucketRegion}, instanceRegion: {instanceRegion}, UseAccelerateEndpoint: {accelerateEndpoint}");

            var s3 = new AmazonS3Config
            {
                RegionEndpoint = targetBucketRegion,
                UseAccelerateEndpoint = accelerateEndpoint
            };

            // Returns a new client on each call, and the caller is responsible for disposing it.
            return new AmazonS3Client(s3);
        }
    }
}
