/*
 * Maps XPO change reasons onto audit operation types.
 */
using DevExpress.Xpo;

namespace Lorleno.Common.Data.AuditTrail.Xpo
{
    internal static class AuditOperationTypeConvertor
    {
        public static AuditOperationType GetAuditOperationType(ObjectChangeReason reason)
        {
            switch (reason)
            {
                case ObjectChangeReason.PropertyChanged:
                    return AuditOperationType.ValueChanged;
                case ObjectChangeReason.Delete:
                    return AuditOperationType.Deleted;
            }
            // Every other reason becomes Other, which the trail processor discards without filling
            // any record.
            return AuditOperationType.Other;
        }
    }
}
