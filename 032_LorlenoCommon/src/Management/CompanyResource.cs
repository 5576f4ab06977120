/*
 * A named resource a user stores for a company: its data as a string, file name, MIME type and
 * last modified time.
 */
using System;
using System.IO.Compression;

namespace Lorleno.Common.Management
{
    public class CompanyResource
    {
        public long CompanyId { get; set; }

        public string Data { get; set; }

        public string FileName { get; set; }

        public long Id { get; set; }

        public DateTime LastModified { get; set; }

        public string MimeType { get; set; }

        public string Name { get; set; }

        public long UserId { get; set; }
    }
}
