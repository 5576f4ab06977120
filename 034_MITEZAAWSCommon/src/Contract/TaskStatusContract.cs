/*
 * Reports the progress of a task for one file through IProcessStatus: its TaskStatus, error flags,
 * a retry flag, the remaining time and the completed years. Errors are kept as StatusErrorModel
 * entries, and validation messages as plain strings.
 */
using System;
using System.Collections.Generic;
using MITEZA.AWS.Common.Interface;

namespace MITEZA.AWS.Common.Contract
{
    public class TaskStatusContract : IProcessStatus
    {
        /// <summary>
        /// Both lists start empty so callers can add to them without a null check, though the
        /// setters can still replace them with null.
        /// </summary>
        public TaskStatusContract()
        {
            Errors = new List<StatusErrorModel>();
            ValidationErrors = new List<string>();
        }
        public DataType DataType { get; set; }
        public Guid FileId { get; set; }
        public TaskStatus Status { get; set; }
        public bool HasError { get; set; }
        public bool CanRetry { get; set; }
        public List<StatusErrorModel> Errors { get; set; }
        public List<string> ValidationErrors { get; set; }
        public double RemainingSeconds { get; set; }
        /// <summary>
        /// Kept as text rather than a number, so its format is up to whoever writes it.
        /// </summary>
        public string CompletedYears { get; set; }
    }

    public class StatusErrorModel
    {
        /// <summary>
        /// Sets only Message. Code stays 0 and the other texts stay null.
        /// </summary>
        public StatusErrorModel(string message)
        {
            Message = message;
        }

        public StatusErrorModel()
        {

        }
        public int Code { get; set; }
        public string Message { get; set; }
        public string MoreInfo { get; set; }
        public string DeveloperMessage { get; set; }
    }
}
