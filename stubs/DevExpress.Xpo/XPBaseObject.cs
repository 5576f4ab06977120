// Stand-in for DevExpress XPO persistent objects (XPBaseObject, XPCustomObject).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    /// <summary>
    /// DevExpress's XPBaseObject also implements IEditableObject and further interfaces. This stub
    /// implements only INotifyPropertyChanged, so BeginEdit, EndEdit and CancelEdit are not
    /// available on it.
    /// </summary>
    public abstract class XPBaseObject : INotifyPropertyChanged
    {
        private readonly Session _session;
        internal bool Loading;
        internal bool Deleted;
        internal Row LoadedRow;
        internal readonly Dictionary<string, XPBaseCollection> CollectionsByName = new Dictionary<string, XPBaseCollection>();
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// This stub only stores the value and no member here reads it, whereas in XPO it makes
        /// EndEdit save the object.
        /// </summary>
        public static bool AutoSaveOnEndEdit { get; set; }

        protected XPBaseObject(Session session)
        {
            _session = session;
            if (session != null && session.IsConstructingLoadedObject)
            {
                // The object being loaded, and any object its constructor makes, is not new.
                Loading = true;
            }
            else if (session != null)
            {
                session.RegisterNew(this);
                AfterConstruction();
            }
        }

        /// <summary>
        /// Throws once the session is disposed.
        /// </summary>
        public Session Session
        {
            get
            {
                if (_session != null && _session.IsDisposed) throw new ObjectDisposedException(_session.GetType().Name);
                return _session;
            }
        }

        public bool IsLoading
        {
            get { return Loading; }
        }

        public bool IsDeleted
        {
            get { return Deleted; }
        }

        public event ObjectChangeEventHandler Changed;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void AfterConstruction() { }

        protected virtual void OnLoaded() { }

        protected virtual void OnSaving() { }

        protected virtual void OnSaved() { }

        protected virtual void OnDeleting() { }

        protected virtual void OnDeleted() { }

        internal void CallOnLoaded() { OnLoaded(); }
        internal void CallOnSaving() { OnSaving(); }
        internal void CallOnSaved() { OnSaved(); }
        internal void CallOnDeleting() { OnDeleting(); }
        internal void CallOnDeleted()
        {
            OnDeleted();
            if (Changed != null) Changed(this, new ObjectChangeEventArgs(ObjectChangeReason.Delete, null, null, null));
        }

        public virtual void Delete()
        {
            _session.Delete(this);
        }

        public virtual void Save()
        {
            _session.Save(this);
        }

        /// <summary>
        /// Tells the session the object changed and keeps both ends of an association in step.
        /// </summary>
        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (Loading || _session == null) return;
            _session.RegisterChange(this);
            var member = ClassMap.Get(GetType()).Find(propertyName);
            if (member != null && member.Kind == MemberKind.Reference)
                _session.FixUp(this, member, oldValue as XPBaseObject, newValue as XPBaseObject);
            if (Changed != null) Changed(this, new ObjectChangeEventArgs(ObjectChangeReason.PropertyChanged, propertyName, oldValue, newValue));
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Tells listeners a property changed without marking the object changed.
        /// </summary>
        protected void RaisePropertyChangedEvent(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnChanged(string propertyName)
        {
            OnChanged(propertyName, null, null);
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            T oldValue = propertyValueHolder;
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue)) return false;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue<T>(string propertyName, T newValue)
        {
            var oldValue = GetPropertyValue<T>(propertyName);
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue)) return false;
            _values[propertyName] = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue(string propertyName, object newValue)
        {
            var oldValue = GetPropertyValue(propertyName);
            if (Equals(oldValue, newValue)) return false;
            _values[propertyName] = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected T GetPropertyValue<T>(string propertyName)
        {
            object value;
            return _values.TryGetValue(propertyName, out value) && value != null ? (T)value : default(T);
        }

        protected object GetPropertyValue(string propertyName)
        {
            object value;
            return _values.TryGetValue(propertyName, out value) ? value : null;
        }

        /// <summary>
        /// Delayed values are read with the object here; the store keeps them with the row.
        /// </summary>
        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            return GetPropertyValue<T>(propertyName);
        }

        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue)
        {
            return SetPropertyValue(propertyName, newValue);
        }

        /// <summary>
        /// The association collection declared by the named property, created on first use and
        /// loaded when first read.
        /// </summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            XPBaseCollection collection;
            if (!CollectionsByName.TryGetValue(propertyName, out collection))
            {
                var member = ClassMap.Get(GetType()).Find(propertyName);
                if (member == null || member.Kind != MemberKind.Collection)
                    throw new InvalidOperationException(string.Format("{0} has no association collection {1}", GetType(), propertyName));
                collection = new XPCollection<T>(_session, this, member);
                CollectionsByName[propertyName] = collection;
            }
            return (XPCollection<T>)collection;
        }

        protected XPCollection GetCollection(string propertyName)
        {
            XPBaseCollection collection;
            if (!CollectionsByName.TryGetValue(propertyName, out collection))
            {
                var member = ClassMap.Get(GetType()).Find(propertyName);
                collection = new XPCollection(_session, this, member);
                CollectionsByName[propertyName] = collection;
            }
            return (XPCollection)collection;
        }

        public object GetMemberValue(string propertyName)
        {
            var member = ClassMap.Get(GetType()).Find(propertyName);
            if (member != null) return member.GetValue(this);
            var property = GetType().GetProperty(propertyName);
            return property != null ? property.GetValue(this, null) : GetPropertyValue(propertyName);
        }
    }

    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject(Session session) : base(session) { }
    }
}
