/*
 * Handle for an audit subscription; closing or disposing it ends the auditing.
 */
using System;

namespace Lorleno.Common.Data.AuditTrail
{
    public interface ITrailRecordProcessor : IDisposable
    {
        void SetIgnoreProperties(string[] propertyExceptions);
        void Close();
    }
}
