using MITEZA.AWS.Common.Const;

namespace MITEZA.AWS.Common.Helpers
{
    public static class RegionalHelper
    {
        /// <summary>
        /// Adds the region's EnumMember value as a suffix, e.g. "bucket" with ap-southeast-2
        /// becomes "bucket-ap-southeast-2". Regions not listed also get a suffix.
        /// </summary>
        public static string ToRegionBucketName(this string bucketName, DataRegion region)
        {
            switch (region)
            {
                case DataRegion.usEast1: // there is no "us-east-1" postfix
                    return bucketName;
                case DataRegion.apSouthEast1:
                case DataRegion.apSouthEast2:
                case DataRegion.euCentral1:
                default:
                    return bucketName + $"-{region.GetAttribute<System.Runtime.Serialization.EnumMemberAttribute>().Value}";
            }
        }
    }
}
