/*
 * A registered application entry with its id, secret, owning user, web page, and active and
 * private switches.
 */
namespace Lorleno.Common.Management
{
    public class Application
    {
        public string Id { get; set; }

        public bool IsActive { get; set; }

        public bool IsPrivate { get; set; }

        public string Name { get; set; }

        public string Secret { get; set; }

        public long UserId { get; set; }

        public string WebPage { get; set; }
    }
}
