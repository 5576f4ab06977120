// Stand-in for the desktop mail client that Simple MAPI hands a message to; these machines have none.
// It receives the message as such a client would (recipients, subject, body, attached files) and
// writes it, with copies of the attachments, into a folder of its own per message, under the folder
// that the appSettings key "MailClientOutbox" names (without it: "MailClientOutbox" in the temp folder).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace MailClient
{
    public static class Outbox
    {
        public const string FolderSetting = "MailClientOutbox";

        public static string Folder
        {
            get
            {
                var folder = ConfigurationManager.AppSettings[FolderSetting];
                return string.IsNullOrWhiteSpace(folder) ? Path.Combine(Path.GetTempPath(), FolderSetting) : folder;
            }
        }

        /// <summary>
        /// Writes message.txt and the attachments into a new folder and returns that folder.
        /// An attachment that cannot be read throws, and nothing is left behind.
        /// </summary>
        public static string Send(IEnumerable<string> to, string subject, string body, IEnumerable<string> attachments)
        {
            var folder = Path.Combine(Folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            try
            {
                foreach (var attachment in attachments)
                {
                    // Log files are still open for writing by their appenders.
                    using (var source = File.Open(attachment, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (var target = File.Create(Path.Combine(folder, Path.GetFileName(attachment))))
                    {
                        source.CopyTo(target);
                    }
                }

                var text = new StringBuilder();
                text.AppendLine("To: " + string.Join("; ", to));
                text.AppendLine("Subject: " + subject);
                text.AppendLine();
                text.Append(body);
                File.WriteAllText(Path.Combine(folder, "message.txt"), text.ToString());
            }
            catch
            {
                Directory.Delete(folder, true);
                throw;
            }

            return folder;
        }
    }
}
