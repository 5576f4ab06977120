using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    /// <summary>
    /// Membership checks for persistent objects that compare by Oid rather than by reference.
    /// </summary>
    public static class LorlenoPersistentObjectExtensions
    {
        /// <summary>
        ///  Returns true if the given ILorlenoPersistentObject belongs to the list.
        /// </summary>
        public static bool BelongsTo<T>(this T obj, IEnumerable<T> list) where T : ILorlenoPersistentObject
        {
            // Items match on Oid alone, so a different instance with the same Oid counts as a
            // member.
            return list.Where(item => item.Oid == obj.Oid).Any();
        }
    }
}
