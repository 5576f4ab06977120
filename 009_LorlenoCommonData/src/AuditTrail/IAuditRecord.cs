/*
 * Describes one audit entry: which object and property changed, the old and new values as text,
 * when, by whom, and the kind of change.
 */
using System;

namespace Lorleno.Common.Data.AuditTrail
{
    public interface IAuditRecord
    {
        Guid Oid { get; set; }
        string AuditObjectType { get; set; }
        Guid AuditObjectId { get; set; }
        string PropertyName { get; set; }
        DateTime ModifiedDate { get; set; }
        string NewValue { get; set; }
        string OldValue { get; set; }
        AuditOperationType OperationType { get; set; }
        string UserName { get; set; }
    }
}
