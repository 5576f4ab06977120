/*
 * Supplies new, empty audit records for the trail processor to fill.
 */
namespace Lorleno.Common.Data.AuditTrail
{
    public interface IAuditEntityFactory
    {
        IAuditRecord CreateAuditRecord();
    }
}
