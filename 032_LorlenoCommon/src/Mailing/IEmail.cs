/*
 * Exposes a priority and a Send method that takes from, to and copy addresses.
 */
namespace Lorleno.Common.Mailing
{
    public interface IEmail
    {
        EmailPriority Priority { get; }
        void Send(string from, string to, string copy);
    }
}
