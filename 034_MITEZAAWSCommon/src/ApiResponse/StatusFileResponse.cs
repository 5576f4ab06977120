/*
 * Reports a file's task status together with a success flag and an error text.
 */
using System;
using MITEZA.AWS.Common.Contract;

namespace MITEZA.AWS.Common.ApiResponse
{
    public class StatusFileResponse
    {
        public Guid FileId { get; set; }
        public TaskStatusContract Status { get; set; }
        public bool Successful { get; set; }
        public string Error { get; set; }
    }
}
