/*
 * EnumMember maps AWS_S3 to the string aws_s3 for serializers that honour it.
 */
using System.Runtime.Serialization;
namespace Lorleno.Client.PCApi.Contracts
{
    public enum UploadMethod
    {
        [EnumMember(Value = "aws_s3")] AWS_S3
    }
}
