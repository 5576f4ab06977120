/*
 * A report id paired with a schedule, with value equality over that pair.
 */
using Lorleno.Common.Enums;

namespace Lorleno.Common.Management
{
    public class ReportSubscription : IReportSubscription
    {
        public long ReportId { get; set; }

        public ReportSchedule Schedule { get; set; }

        /// <summary>
        /// Accepts any IReportSubscription, comparing ReportId and Schedule.
        /// </summary>
        public bool Equals(IReportSubscription other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(other, this))
                return true;

            return ReportId == other.ReportId && Schedule == other.Schedule;
        }

        /// <summary>
        /// Unlike the typed overload, this one matches only ReportSubscription instances, then
        /// compares the same two fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(obj, this))
                return true;

            return obj is ReportSubscription && Equals((IReportSubscription)obj);
        }

        /// <summary>
        /// The hash uses the same two fields as Equals: a ReportId hashing to 1 with Schedule 2
        /// gives 397 ^ 2 = 399.
        /// </summary>
        public override int GetHashCode()
        {
            return (ReportId.GetHashCode() * 397) ^ (int)Schedule;
        }
    }
}
