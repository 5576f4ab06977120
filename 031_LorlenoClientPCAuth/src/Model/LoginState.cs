/*
 * Lists the possible outcomes of a login attempt, including cancel and error.
 */
namespace Lorleno.Client.PCAuth.Model
{
    public enum LoginState
    {
        Cancel,
        Login,
        Logout,
        Error
    }
}
