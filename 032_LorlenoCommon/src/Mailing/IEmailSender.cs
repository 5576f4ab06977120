/*
 * Extends IRunnable with a method that queues IEmailContainer items.
 */
namespace Lorleno.Common.Mailing
{
    public interface IEmailSender : IRunnable
    {
        void EnqueueItem(IEmailContainer item);
    }
}
