using Lorleno.Common;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorleno.Client.PCApi.Response
{
    public class TaskStatusResponse : ErrorResponseModel
    {
        /// <summary>
        /// ErrorMessages starts empty, so it is never null when the response omits error_messages.
        /// </summary>
        public TaskStatusResponse() { this.ErrorMessages = new List<ErrorResponseModel>(); }

        // an enumerated value, which will describe one of the states described in the “State” section.
        [JsonProperty(PropertyName = "state")]
        public TaskState State { get; set; }

        // a human readable version of the current state. This is the same as the enumerated version, but will exactly match what is shown in the UI when the state is “QUEUED”, “AWAITING_PROCESSING” or “RUNNING”
        [JsonProperty(PropertyName = "state_label")]
        public string StateLabel { get; set; }

        // End-users will be interested in this field - note how it can be empty when state = FAILED
        [JsonProperty(PropertyName = "state_message")]
        public string StateMessage { get; set; }

        // an integer number, which describes how many seconds the user should expect to wait before getting a genuine answer.
        [JsonProperty(PropertyName = "time_remaining")]
        public int TimeRemaining { get; set; }


        /// <summary>
        /// True if you should typically prompt user to Retry submission to Opus if error is remediable e.g. invalid data in Assets can be corrected by user, any errors
        /// that indicate an internal Eco/API issue should not indicate a retry will help.
        /// </summary>
        [JsonProperty(PropertyName = "can_retry")]
        public bool CanRetry { get; set; }

        /// <summary>
        /// Specific error messages that may be surfaced in different ways for different types of failures - there may be 0 .. many in here over time, will
        /// at least 1 when task_status indicates failure. If can_retry is true, only error_messages that can be resolved with correct data are returned, otherwise
        /// you're likely to mostly see low-level codes suggesting internal issues.
        /// </summary>
        [JsonProperty(PropertyName = "error_messages")]
        public List<ErrorResponseModel> ErrorMessages { get; set; }

    }

}
