using Lorleno.Common.Models;

namespace Lorleno.Common
{
    /// <summary>
    /// Event type names in the same dotted scheme as stat types: lorleno.core for agent, alert and
    /// node events, lorleno.win for Windows events.
    /// </summary>
    public static class EventTypeIds
    {
        #region Event IDs ====================================================================================================

        // Management
        public const string AgentDisconnected = "lorleno.core.agent-disconnected";
        public const string AgentReconnected = "lorleno.core.agent-reconnected";

        // Alerting
        public const string Anomaly = "lorleno.core.anomaly";

        // Operations
        public const string CustomAlert = "lorleno.core.custom-alert";

        // Operations
        public const string NodeStatusChanged = "lorleno.core.node-status-changed";

        // Operations
        public const string WinEvent = "lorleno.win.event";

        #endregion ===========================================================================================================
    }
}
