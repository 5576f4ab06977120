/*
 * Lists the kinds of change an audit record can describe.
 */
namespace Lorleno.Common.Data.AuditTrail
{
    public enum AuditOperationType
    {
        Created,
        ValueChanged,
        Deleted,
        Other
    }
}
