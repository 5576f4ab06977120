/*
 * A company record with its edition, subscription, license key string and enabled switch.
 */
using System;
using Lorleno.Common.Licensing;

namespace Lorleno.Common.Management
{
    public class Company
    {
        public string CompanyName { get; set; }

        public DateTime CreationTime { get; set; }

        public string DomainName { get; set; }

        public long EditionId { get; set; }

        public long Id { get; set; }

        public bool IsEnabled { get; set; }

        public string LicenseKey { get; set; }

        public long SubscriptionId { get; set; }

        /// <summary>
        /// Nothing is cached: each call hands the stored LicenseKey string to the given encoder and
        /// returns what it decodes, so a null or changed key is handled by the encoder.
        /// </summary>
        public LicenseKey GetKey(LicenseEncoder licenseEncoder)
        {
            return licenseEncoder.Decode(LicenseKey);
        }
    }
}
