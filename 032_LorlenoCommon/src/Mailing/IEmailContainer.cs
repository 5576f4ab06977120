/*
 * Pairs an IEmail with a destination Address and a FromAddress.
 */
namespace Lorleno.Common.Mailing
{
    public interface IEmailContainer
    {
        IEmail Email { get; }
        string Address { get; }
        string FromAddress { get; }
    }
}
