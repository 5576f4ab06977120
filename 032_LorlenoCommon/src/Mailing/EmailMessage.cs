/*
 * Assembled email: subject, body and any attachments to send with it.
 */
namespace Lorleno.Common.Mailing
{
    public class EmailMessage
    {
        public EmailAttachment[] Attachments { get; set; }

        public string Body { get; set; }

        public string Subject { get; set; }
    }
}
