/*
 * Creates hierarchy objects of a fixed generic type, each bound to the same parent given at
 * construction.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Utilities
{
    [NonPersistent]
    internal class HierarchyObjectCreator<Object, Parent>
        where 
        Object : HierarchyObject
        where 
        Parent : LorlenoPersistentObject
    {
        public HierarchyObjectCreator(Parent parent)
        {
            this.parent = parent;
        }

        private readonly Parent parent;

        public Type ObjectType { get { return typeof(Object); } }
        /// <summary>
        /// Creates the object through reflection with the arguments session, hierarchy value and
        /// parent. The Object type therefore needs a public constructor that accepts these three
        /// arguments in this order, or Activator throws.
        /// </summary>
        public IHierarchyObject Create(UnitOfWork session, int hierarchyValue)
        {
            return (IHierarchyObject)Activator.CreateInstance(this.ObjectType, session, hierarchyValue, parent);
        }
    }
}
