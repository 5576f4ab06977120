/*
 * Makes a parent's child objects match a new hierarchy count. If the count grows, it creates one
 * ActualT for each missing level above the old count. If it shrinks, it deletes every item whose
 * level is above the new count. Negative counts are treated as zero.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Utilities;

namespace Lorleno.Client.BusinessEntity.Base
{
    internal static class HierarchyObjectExtensions
    {
        public static void SyncCollection<T, ActualT, ObjectParent>(this IEnumerable<T> affectedCollection, int newValue, int oldValue, ObjectParent parent)
             where T : IHierarchyObject
             where ActualT : HierarchyObject, T
            where ObjectParent : LorlenoPersistentObject
        {
            if (newValue < 0)
            {
                newValue = 0;
            }

            if (oldValue < 0)
            {
                oldValue = 0;
            }
            
            // For example, newValue 5 and oldValue 2 give 3, so levels 3, 4 and 5 are created.
            int deviation = newValue - oldValue;

            if (deviation == 0)
            {
                return;
            }

            // Add
            if (deviation > 0)
            {
                var creator = new HierarchyObjectCreator<ActualT, ObjectParent>(parent);
                for (int i = 1; i <= deviation; i++)
                {
                    creator.Create(parent.UnitOfWork, oldValue + i);
                }
            }
            else
            {
                // Remove               
                var actualCollection = affectedCollection.Where(item => item.Hierarchy > newValue).
                    Select(item => (ActualT)item);
                // The query is lazy and runs again on each pass, so the loop ends only when
                // deleted items stop appearing in affectedCollection with a level above newValue.
                while (actualCollection.Any())
                {
                    actualCollection.First().Delete();
                }
            }
        }
    }
}
