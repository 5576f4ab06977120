/*
 * Base class for persistent objects that have an integer hierarchy level. The Hierarchy setter
 * stores the value through SetPropertyValue. When the value actually changes and the object is not
 * loading, the setter raises HierarchyChanged with both the old and the new level.
 */
using System;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Common.Toolkit;

namespace Lorleno.Client.BusinessEntity.Base
{
    [NonPersistent]
    public abstract class HierarchyObject : LorlenoPersistentObject, IHierarchyObject
    {
        private int hierarchy;

        public int Hierarchy
        {
            get { return hierarchy; }
            set
            {
                // This is read before the assignment so that the event can report the level being
                // replaced.
                var oldValue = Hierarchy;
                if (SetPropertyValue("Hierarchy", ref hierarchy, value))
                {
                    // This is skipped while loading, so restoring stored values does not raise
                    // change events.
                    if (!IsLoading)
                    {
                        OnHierarchyChanged(oldValue);
                    }
                }
            }
        }

        public event EventHandler<SimplePropertyChangedEventArgs<int>> HierarchyChanged;

        protected void OnHierarchyChanged(int oldHierarchy)
        {
            if (HierarchyChanged != null)
            {
                HierarchyChanged(this, new SimplePropertyChangedEventArgs<int>(oldHierarchy, Hierarchy));
            }
        }

        protected HierarchyObject(UnitOfWork session, int hierarchy) : base(session)
        {
            Hierarchy = hierarchy;
        }

        protected HierarchyObject(UnitOfWork session) : base(session)
          
        {
        }
        #region ILorlenoPersistentObject Members
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        } 
        #endregion
    }
}
