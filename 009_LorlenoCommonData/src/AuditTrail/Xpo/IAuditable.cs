/*
 * An object an audit trail can watch: an identifier plus XPO change events.
 */
using System;
using DevExpress.Xpo;

namespace Lorleno.Common.Data.AuditTrail.Xpo
{
    public interface IAuditable
    {
        Guid Oid { get; }

        event ObjectChangeEventHandler Changed;
    }
}
