/*
 * Identifies a report subscription by report id and schedule, and it can be compared for equality
 * with other subscriptions.
 */
using System;

namespace Lorleno.Common.Management
{
    public interface IReportSubscription : IEquatable<IReportSubscription>
    {
        long ReportId { get; }
        Enums.ReportSchedule Schedule { get; }
    }
}
