/*
 * Holds the fields shared by every email model: company name, current time, event type name,
 * footer, logo and web address.
 */
using System;

namespace Lorleno.Common.Mailing
{
    public class EmailModel
    {
        public string CompanyName { get; set; }

        public DateTime CurrentTime { get; set; }

        public string EventTypeName { get; set; }

        public string Footer { get; set; }

        public string Logo { get; set; }

        public string WebAddress { get; set; }
    }
}
