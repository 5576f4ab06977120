using System;
using System.Collections.Generic;
using System.IO;

namespace Cysalix.Common.Email
{
    /// <summary>
    /// Simple MAPI mail: collect recipients and attachments, then hand the message to the desktop
    /// mail client. Results are Simple MAPI codes: 0 sent, 1 cancelled by the user, above 1 an
    /// error that GetLastError describes.
    /// </summary>
    public class MAPI
    {
        private const int SUCCESS_SUCCESS = 0;
        private const int MAPI_E_FAILURE = 2;
        private const int MAPI_E_ATTACHMENT_NOT_FOUND = 11;
        private const int MAPI_E_UNKNOWN_RECIPIENT = 14;

        private static readonly string[] _errors =
        {
            "OK", "User abort", "General MAPI failure", "MAPI login failure", "Disk full",
            "Insufficient memory", "Access denied", "-unknown-", "Too many sessions", "Too many files were specified",
            "Too many recipients were specified", "A specified attachment was not found", "Attachment open failure",
            "Attachment write failure", "Unknown recipient", "Bad recipient type", "No messages", "Invalid message",
            "Text too large", "Invalid session", "Type not supported", "A recipient was specified ambiguously",
            "Message in use", "Network failure", "Invalid edit fields", "Invalid recipients", "Not supported"
        };

        private readonly List<string> _recipientsTo = new List<string>();
        private readonly List<string> _attachments = new List<string>();

        public void AddRecipientTo(string email)
        {
            _recipientsTo.Add(email);
        }

        public void AddAttachment(string strAttachmentFileName)
        {
            _attachments.Add(strAttachmentFileName);
        }

        /// <summary>
        /// Sends through the mail client, which shows the message to the user where it can.
        /// </summary>
        public int SendMailPopup(string strSubject, string strBody)
        {
            if (_recipientsTo.Count == 0)
                return MAPI_E_UNKNOWN_RECIPIENT;

            foreach (var attachment in _attachments)
            {
                if (!File.Exists(attachment))
                    return MAPI_E_ATTACHMENT_NOT_FOUND;
            }

            try
            {
                MailClient.Outbox.Send(_recipientsTo, strSubject, strBody, _attachments);
            }
            catch (Exception)
            {
                return MAPI_E_FAILURE;
            }

            return SUCCESS_SUCCESS;
        }

        public string GetLastError(int errorCode)
        {
            if (errorCode < 0 || errorCode >= _errors.Length)
                return "MAPI error [" + errorCode + "]";

            return _errors[errorCode];
        }
    }
}
