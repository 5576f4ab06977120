using System;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// An entity stored in the portfolio file, identified by its Oid.
    /// </summary>
    public interface ILorlenoPersistentObject
    {
        Guid Oid { get; set; }

        /// <summary>
        /// True once the object is deleted from its unit of work.
        /// </summary>
        bool IsDeleted { get; }

        /// <summary>
        /// True when the object is stored and not deleted.
        /// </summary>
        bool IsPersistent { get; }
    }
}
