/*
 * Names one email attachment and its content, with an optional content type that is left null when
 * not given.
 */
using System.IO;

namespace Lorleno.Common.Mailing
{
    public class EmailAttachment
    {
        public EmailAttachment(string name, Stream data, string contentType = null)
        {
            Name = name;
            // The stream reference is stored as given and is not read here, so its position and
            // lifetime stay with the caller.
            Data = data;
            ContentType = contentType;
        }

        public Stream Data { get; set; }

        public string ContentType { get; set; }

        public string Name { get; set; }
    }
}
