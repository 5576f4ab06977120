/*
 * Assigns a fixed integer to each tracked user action, with the first block numbered 1 to 52 and
 * the agent-installer actions starting at 1000. Every value is written out explicitly, so
 * reordering members keeps their integers unchanged, while renumbering a member changes which name
 * a given integer maps to.
 */
namespace Lorleno.Common.Enums
{
    public enum UserActionType
    {
        /// <summary>
        /// No member has the value 0, so default(UserActionType) or an unset field matches no named
        /// action, and the sequence starts at 1.
        /// </summary>
        Login = 1,
        LoginFailed = 2,
        LogOff = 3,
        OpenDashboard = 4,
        OpenTopology = 5,
        OpenTrend = 6,
        OpenEvents = 7,
        OpenSettings = 8,
        OpenConfiguration = 9,
        OpenAbout = 10,
        OpenDetailedEvent = 11,
        ChangedEventStatus = 12,
        DeleteErrorFilter = 13,
        OpenErrorFilters = 14,
        TestSmtp = 15,
        SaveGeneralConfiguration = 16,
        SaveEmailServerConfiguration = 17,
        SaveProactiveAlertingConfiguration = 18,
        ClearStatistics = 19,
        ClearStatisticsForNodeOrGroup = 20,
        MaintenanceMode = 21,
        ChangeNodeErrorFilterState = 22,
        GetGroupsByStatisticTypeValue = 23,
        GetGroupsByStatisticTypeValueChange = 24,
        GetComparativeStatistics = 25,
        BrowserNotSupported = 26,
        Oops = 27,
        HttpError = 28,
        HttpErrorRedirect = 29,
        TestReport = 30,
        GetAllReports = 31,
        UpdateHiddenNodesAndGroups = 32,
        UpdateNotifications = 33,
        UpdateReports = 34,
        ChangePassword = 35,
        EditProfile = 36,
        GetNodeContent = 37,
        GetGroupContent = 38,
        EditGroup = 39,
        GetActivityStream = 40,
        AddComment = 41,
        Search = 42,
        GetNodeOrGroupStatistics = 43,
        GetIndividParamStatistics = 44,
        GetActivityWindow = 45,
        SaveAsTemplate = 46,
        DeleteTemplate = 47,
        GetTemplates = 48,
        OpenUsers = 49,
        DeleteUser = 50,
        AddOrUpdateUser = 51,
        SaveNewRelicKeyConfiguration = 52,

        /// <summary>
        /// The installer values fall in ranges with gaps: 1000–1003, then 1010–1017 as
        /// activated/deactivated pairs, then 1100–1106, then 1200–1202. A new member can take an
        /// unused number inside its range without shifting any existing value.
        /// </summary>
        AgentInstallerOpened = 1000,
        AgentInstallerClosed = 1001,
        AgentInstallCompleted = 1002,
        AgentInstallFailed = 1003,
        AgentInstallerPreinstallActivated = 1010,
        AgentInstallerPreinstallDeactivated = 1011,
        AgentInstallerLogonActivated = 1012,
        AgentInstallerLogonDeactivated = 1013,
        AgentInstallerNetworkActivated = 1014,
        AgentInstallerNetworkDeactivated = 1015,
        AgentInstallerSummaryActivated = 1016,
        AgentInstallerSummaryDeactivated = 1017,
        AgentInstallerUserFound = 1100,
        AgentInstallerUserNotFound = 1101,
        AgentInstallerServerUnavailable = 1102,
        AgentInstallerInvalidServerName = 1103,
        AgentInstallerBizTalkLimitExceeded = 1104,
        AgentInstallerRequestFailed = 1105,
        AgentInstallerInvalidLicenseKey = 1106,
        AgentInstallerGroupsRequested = 1200,
        AgentInstallerUsersRequested = 1201,
        AgentInstallerPermissionsRequested = 1202,
    }
}
