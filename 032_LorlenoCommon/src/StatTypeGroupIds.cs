/*
 * String names of stat type groups, split into general, infrastructure and BizTalk regions. Server
 * and HostInstance repeat the exact strings of NodeTypeIds.Windows.Server and
 * NodeTypeIds.BizTalk.HostInstance, so a bare string does not show which catalogue it came from.
 */
namespace Lorleno.Common
{
    public static class StatTypeGroupIds
    {
        #region General ======================================================================================================

        /// <summary>
        /// Lives under lorleno.core, unlike the domain-specific groups below.
        /// </summary>
        public const string None = "lorleno.core.none";

        #endregion ===========================================================================================================

        #region Infrastructure ======================================================================================================

        public const string Server = "lorleno.win.server";

        #endregion ===========================================================================================================

        #region BizTalk =====================================================================================================

        /// <summary>
        /// Prefix matching on lorleno.bts.message would also hit lorleno.bts.message-type and the
        /// lorleno.bts.message-count stat.
        /// </summary>
        public const string Message = "lorleno.bts.message";

        public const string HostInstance = "lorleno.bts.host-instance";

        #endregion ===========================================================================================================
    }
}
