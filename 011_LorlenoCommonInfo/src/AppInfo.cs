/*
 * Serializable record of when the app was installed and last started; New stamps both with the
 * current UTC time, and CanUpdate allows 90 days after installation.
 */
using System;

namespace Lorleno.Common.Info
{
    [Serializable()]
    public class AppInfo
    {
        public AppInfo()
        {
        }

        public DateTime InstallDate { get; set; }
        public DateTime StartDate { get; set; }
        public bool IgnoreInternal { get; set; }

        public void New()
        {
            InstallDate = System.DateTime.UtcNow;
            StartDate = InstallDate;
            this.IgnoreInternal = false;
        }

        public bool CanUpdate()
        {
            // Time of day is dropped, so install on day 0 and a check on day 90 gives true, while
            // day 91 gives false.
            return (DateTime.UtcNow.Date - InstallDate.Date).Days <= 90;
        }
    }
}
