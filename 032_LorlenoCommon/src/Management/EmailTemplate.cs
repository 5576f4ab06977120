/*
 * A stored email template with its name, caption, description and template text.
 */
namespace Lorleno.Common.Management
{
    public class EmailTemplate
    {
        public string EmailCaption { get; set; }

        public long Id { get; set; }

        public string Template { get; set; }

        public string Description { get; set; }

        public string TemplateName { get; set; }
    }
}
