/*
 * Defines shared enumerations for how funding is allocated, the kinds of funding value, and the
 * states of a simulation task. Each TaskState member carries a Description attribute with
 * user-facing text. Seven states also carry an EnumMember attribute giving a lowercase text form:
 * New, Queued, Failed, Cancelled, Running, Completed and Initiated. The other seven states have no
 * EnumMember value.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lorleno.Common
{
    /// <summary>
    /// The User's chosen method of funding allocation
    /// </summary>
    public enum FundingAllocationMethod
    {
        /// <summary>
        /// Unfunded
        /// </summary>
        Unconstrained,
        /// <summary>
        /// Funded by user specified values.
        /// </summary>
        Custom
    }

    /// <summary>
    /// No member has an explicit value, so Custom is 0, Default 1, Ceiling 2 and Floor 3.
    /// </summary>
    public enum FundingType
    {
        Custom,
        Default,
        Ceiling,
        Floor
    }

    /// <summary>
    /// Integer values follow declaration order, from New at 0 to Server_Unavailable at 13.
    /// Inserting or reordering members shifts the values seen by any code that stores the number.
    /// </summary>
    public enum TaskState
    {
        [Description("Simulation task is submitted. Fetching information...")]
        [EnumMember(Value = "new")]
        New,

        [Description("Waiting to start simulation task")]
        [EnumMember(Value = "queued")]
        Queued,

        [Description("Error occurred")]
        [EnumMember(Value = "failed")]
        Failed,

        [Description("Simulation has been cancelled, please submit again")]
        [EnumMember(Value = "cancelled")]
        Cancelled,

        [Description("Processing simulation...")]
        [EnumMember(Value = "running")]
        Running,

        [Description("Simulation is ready, please click above links to view the reports")]
        [EnumMember(Value = "completed")]
        Completed,

        /// <summary>
        /// This state and the ones after it have no EnumMember value, except Initiated.
        /// </summary>
        [Description("Simulation record is not found in the Cloud environment, it may have been deleted from the Cloud")]
        Not_Found,

        [Description("You have made modification to the simulation configuration (this may include Template/Data/Model/Strategy changes), please resubmit to generate the latest result")]
        Result_Expired,

        /// <summary>
        /// Initiated keeps a text form but sits after Result_Expired, so its integer value is 8 and
        /// not next to New.
        /// </summary>
        [Description("Waiting for data snapshot and simulation settings")]
        [EnumMember(Value = "initiated")]
        Initiated,

        [Description("One or more resources are not found anymore, it may have been deleted from the Cloud")]
        Fetch_File_Error,

        [Description("You are offline, please check your internet connection and try again")]
        Network_Error,

        [Description("You don't have permission to access the selected workspace, please resubmit to your workspace")]
        Invalid_Permission,

        [Description("Invalid data configuration, please fix the issue and try again. Contact support if error persists")]
        Unexpected_Error,

        [Description("The server is currently down for maintenance. Please try again later or check our status page")]
        Server_Unavailable
    }
}
