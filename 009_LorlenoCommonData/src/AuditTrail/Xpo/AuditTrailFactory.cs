/*
 * Builds trail processors, which start auditing an object as soon as they are created.
 */
namespace Lorleno.Common.Data.AuditTrail.Xpo
{
    public class AuditTrailFactory
    {
        public ITrailRecordProcessor CreateProcessor(IAuditEntityFactory entityFactory,
                                                     string userName, 
                                                     string objType,
                                                     object obj)
        {
            // The cast throws InvalidCastException for an object that is not IAuditable; a null
            // passes the cast and reaches the processor's checks.
            return new TrailRecordProcessor(entityFactory, userName, objType, (IAuditable) obj);
        }
    }
}
