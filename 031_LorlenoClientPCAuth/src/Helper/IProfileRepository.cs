/*
 * Describes the store for the signed-in user's profile and tokens: Init points it at a folder and
 * loads, Save persists, and GetAccessToken hands out a current access token.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.PCApi.Response;
using Lorleno.Client.PCAuth.Model;
using System.Threading.Tasks;

namespace Lorleno.Client.PCAuth.Helper
{
    public interface IProfileRepository
    {
        void Init(string appFilePath);
        PCUserProfile UserProfile { get; }
        bool Valid { get; }
        bool IsOfflineEnabled { get; }
        bool Save();
        Task<string> GetAccessToken(EnvType pcEnvType);
        void SetNameAndFeature(ProfileResponse profile);
        void UpdateLastAuthorised();
    }
}
