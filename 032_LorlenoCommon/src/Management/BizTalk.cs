/*
 * A BizTalk record with its owning company, group id, domain name, time zone id, creation time and
 * an enabled switch.
 */
using System;

namespace Lorleno.Common.Management
{
    public class BizTalk
    {
        public long CompanyId { get; set; }

        public DateTime CreationTime { get; set; }

        public string DomainName { get; set; }

        public Guid GroupId { get; set; }

        public bool IsEnabled { get; set; }

        public string Name { get; set; }

        public string TimeZoneId { get; set; }
    }
}
