/*
 * A user with four extra switches about login, sign-up, trial and product use.
 */
namespace Lorleno.Common.Management
{
    public class UserWithFilter : User
    {
        public UserWithFilter()
        {
        }

        /// <summary>
        /// Only the User fields are copied; the four switches start false.
        /// </summary>
        public UserWithFilter(User copyMe)
            : base(copyMe)
        {
        }

        public bool IsNeverLogged { get; set; }

        public bool IsSignUpOnly { get; set; }

        public bool IsTrialExpired { get; set; }

        public bool IsUsingProduct { get; set; }
    }
}
