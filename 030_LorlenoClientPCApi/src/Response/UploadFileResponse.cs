/*
 * Reports one upload's outcome as a file ID, data type, success flag and error text, with no JSON
 * renames.
 */
using MITEZA.AWS.Common;
using System;

namespace Lorleno.Client.PCApi.Response
{
    public class UploadFileResponse : ErrorResponseModel
    {
        public Guid FileId { get; set; }

        public DataType Datatype { get; set; }

        public bool Successful { get; set; }

        public string Error { get; set; }
    }
}
