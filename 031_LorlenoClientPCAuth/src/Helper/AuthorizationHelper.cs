/*
 * Decides whether a signed-in user may use the client by checking three things in order. A profile
 * must have come back, the user must see at least one portfolio, and the user must hold an editing
 * role in at least one of them. Each failure is logged and returns the text to show the user; a
 * null return means access is granted. The first failing check wins, so the portfolio request is
 * never made for a missing or failed profile.
 */
using Lorleno.Client.PCApi.Enumerations;
using Lorleno.Client.PCApi.Response;
using Lorleno.Client.MyPredictor.Interface.Cloud;
using Lorleno.Common;
using Lorleno.Common.Logger;
using System.Linq;
using System.Threading.Tasks;

namespace Lorleno.Client.PCAuth.Helper
{
    public static class AuthorizationHelper
    {
        public const string FailLoginLog = "Failed to login, profile not found. error: '{0}'";
        public const string FailLoginMessage = "You are not a registered user. Please contact your administrator to request access or contact Mitafen for further information.";
        public const string NoPortfolioMessage = "Please log into the Cloud module and create at least one Portfolio that Simulation results can be published to.";
        public const string InvalidPermissionMessage = "Hi {0} {1}. It appears that you do not have sufficient permissions. Please contact your administrator to request for an 'Editor' access.";
        public const string InvalidPermissionLog = "User '{0} {1}' has logged in but does not have any editor permission.";

        public static async Task<string> Authorize(ICloudApiService cloudApiService, ProfileResponse profileResponse, string accessToken)
        {
            // A non-empty Message on the profile response counts as a failure just like a null
            // response.
            if (profileResponse == null || !string.IsNullOrEmpty(profileResponse.Message))
            {
                GlobalLogger.WriteMessage(string.Format(FailLoginLog, profileResponse != null ? profileResponse.Message : ""), LogType.Error);
                return FailLoginMessage;
            }

            var portfoliosListResponse = await cloudApiService.GetPortfoliosForUser(accessToken);

            if (portfoliosListResponse?.Portfolios == null || !portfoliosListResponse.Portfolios.Any())
            {
                GlobalLogger.WriteMessage(NoPortfolioMessage, LogType.Warn);
                return NoPortfolioMessage;
            }

            // Passes when any member entry of any portfolio has the user's id and an editing role;
            // a user listed only with other roles fails.
            if (!portfoliosListResponse.Portfolios.Any(p => p.members.Any(m => m.user_id == profileResponse.Id && IsEditor(m.role))))
            {
                GlobalLogger.WriteMessage(string.Format(InvalidPermissionLog, profileResponse.Firstname, profileResponse.Lastname), LogType.Warn);
                return string.Format(InvalidPermissionMessage, profileResponse.Firstname, profileResponse.Lastname);
            }

            return null;
        }

        /// <summary>
        /// Owner, DataEditor and SystemAdmin count as editing roles; every other MemberRole does
        /// not.
        /// </summary>
        private static bool IsEditor(MemberRole role)
        {
            return role == MemberRole.Owner || role == MemberRole.DataEditor || role == MemberRole.SystemAdmin;
        }
    }
}
