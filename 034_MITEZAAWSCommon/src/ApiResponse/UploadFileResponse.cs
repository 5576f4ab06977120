/*
 * Reports the outcome of an upload: the file Guid, its DataType, a success flag and an error text.
 */
using System;
using MITEZA.AWS.Common.Contract;

namespace MITEZA.AWS.Common.ApiResponse
{
    public class UploadFileResponse
    {
        public Guid FileId { get; set; }
        public DataType Datatype { get; set; }
        public bool Successful { get; set; }
        public string Error { get; set; }
    }
}
