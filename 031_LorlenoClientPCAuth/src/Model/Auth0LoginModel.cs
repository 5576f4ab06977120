using Lorleno.Client.PCAuth.Helper;

namespace Lorleno.Client.PCAuth.Model
{
    /// <summary>
    /// What a sign-in dialog works on: the stored profile of the repository it is given, and the
    /// dialog's outcome, which starts as Cancel.
    /// </summary>
    public class Auth0LoginModel
    {
        private readonly IProfileRepository _profileRepository;

        public Auth0LoginModel(IProfileRepository profileRepository)
        {
            _profileRepository = profileRepository;
        }

        public PCUserProfile UserProfile => _profileRepository.UserProfile;

        public LoginState LoginState { get; set; } = LoginState.Cancel;

        public bool Save()
        {
            return _profileRepository.Save();
        }
    }
}
