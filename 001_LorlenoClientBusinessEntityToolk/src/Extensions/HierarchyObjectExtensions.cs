/*
 * Returns the items whose Hierarchy equals the given value as a new array in input order; when
 * nothing matches, the array is empty.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public static class HierarchyObjectExtensions 
    {
        public static T[] GetByHierarchy<T>(this IEnumerable<T> list , int hierachyValue) where T :IHierarchyObject
      {
         return list.Where(item => item.Hierarchy == hierachyValue).ToArray();

      }
    }
}
