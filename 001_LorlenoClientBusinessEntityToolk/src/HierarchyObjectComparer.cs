/*
 * Orders hierarchy objects by ascending Hierarchy value through one lazily created shared instance
 * per T; Compare subtracts, so levels 2 and 5 give -3 and the level-2 item sorts first.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.BusinessEntity.Toolkit
{
    public class HierarchyObjectComparer<T> : IComparer<T> where T :IHierarchyObject

    {
        private static  HierarchyObjectComparer<T> instance;

        private HierarchyObjectComparer()
        {
             
        }

        public static HierarchyObjectComparer<T> Instance
        {
            get
            {
                if (instance == null) instance = new HierarchyObjectComparer<T>();
                return instance;
            }

        }
        public int Compare(T x, T y)
        {
            return x.Hierarchy - y.Hierarchy;
        }
    }


}
