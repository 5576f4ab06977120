/*
 * Turns a base bucket name into a region-specific one by appending a hyphen and the region's
 * EnumMember value, except for USEast1, which keeps the base name.
 */
using MITEZA.AWS.Common.Const;

namespace MITEZA.AWS.Common.Helpers
{
    public static class RegionalHelper
    {
        public static string ToRegionBucketName(this string bucketName, DataRegion region)
        {
            switch (region)
            {
                case DataRegion.USEast1: // there is no "us-east-1" postfix
                    return bucketName;
                // APSoutheast2 shares the default branch, so every region other than USEast1 gets
                // the suffix.
                case DataRegion.APSoutheast2:
                default:
                    return bucketName + $"-{region.GetAttribute<System.Runtime.Serialization.EnumMemberAttribute>().Value}";
            }
        }
    }
}
