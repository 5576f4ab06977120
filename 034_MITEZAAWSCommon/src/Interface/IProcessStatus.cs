/*
 * Contract for a task's progress report: its data type and file id, TaskStatus, error flag and
 * list, estimated remaining seconds, and completed years as text.
 */
using MITEZA.AWS.Common.Contract;
using System;
using System.Collections.Generic;

namespace MITEZA.AWS.Common.Interface
{
    public interface IProcessStatus
    {
        DataType DataType { set; get; }

        Guid FileId { set; get; }

        TaskStatus Status { get; set; }

        bool HasError { get; set; }

        List<StatusErrorModel> Errors { set; get; }

        double RemainingSeconds { set; get; }

        string CompletedYears { set; get; }
    }
}
