/*
 * Filters a sequence down to the elements whose runtime type is Child and returns them cast into a
 * new list, keeping their order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions
{
    public static class ListExtensions
    {
        public static List<Child> GetChildTypeList<Parent, Child>(this IEnumerable<Parent> parent) where Child : Parent
        {
          return parent.Where(c => c is Child).Select(c => (Child)c).ToList();
       }
    }
}
