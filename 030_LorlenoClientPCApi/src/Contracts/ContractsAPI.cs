/*
 * Holds plain data shapes for S3 work: AWSCredentialData bundles session credentials with a
 * bucket, region and object key. The two file contracts each carry a data type and file content,
 * keyed by a file ID or by a portfolio ID.
 */
using Amazon;
using Amazon.Runtime;
using MITEZA.AWS.Common;
using System;

namespace Lorleno.Client.PCApi.Contracts
{
    public class AWSCredentialData
    {
        public Guid Id;
        public SessionAWSCredentials AwsSessionCredential { get; set; }

        public string BucketName { get; set; }

        public RegionEndpoint Region { get; set; }

        public string ObjectKey { get; set; }
    }


    public class S3UploadFileContract
    {
        public Guid Id { get; set; }

        public DataType DataType { get; set; }

        public string FileContent { get; set; }
    }

    public class S3CreateFileContract
    {
        public Guid PortfolioId { get; set; }

        public DataType DataType { get; set; }

        public string FileContent { get; set; }
    }


}
