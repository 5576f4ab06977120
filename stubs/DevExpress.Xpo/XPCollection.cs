// Stand-in for DevExpress XPO collections: an association collection of one owner, or all objects of a
// class in a session (optionally filtered by a criterion), loaded when first read, sortable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class SortProperty
    {
        public SortProperty() { }

        public SortProperty(string propertyName, SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }

        public string PropertyName { get; set; }
        public SortingDirection Direction { get; set; }
    }

    /// <summary>
    /// This stub holds only Add, Clear, Count, an indexer and enumeration, whereas DevExpress's
    /// SortingCollection also offers removal, insertion and a constructor that takes the sort
    /// properties.
    /// </summary>
    public class SortingCollection : IEnumerable<SortProperty>
    {
        private readonly List<SortProperty> _items = new List<SortProperty>();

        internal event EventHandler Changed;

        public int Count
        {
            get { return _items.Count; }
        }

        public SortProperty this[int index]
        {
            get { return _items[index]; }
        }

        public void Add(SortProperty sortProperty)
        {
            _items.Add(sortProperty);
            onChanged();
        }

        public void Clear()
        {
            _items.Clear();
            onChanged();
        }

        private void onChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public IEnumerator<SortProperty> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Only IList is implemented here, whereas DevExpress's XPBaseCollection also implements
    /// IBindingList and ITypedList, so binding-list events and property descriptors are not
    /// available through this stub.
    /// </summary>
    public abstract class XPBaseCollection : IList
    {
        internal readonly Session Session;
        internal readonly XPBaseObject Owner;
        internal readonly MemberMap Member;
        private readonly Type _objectType;
        private List<object> _items = new List<object>();
        private bool _loaded;

        protected XPBaseCollection(Session session, Type objectType)
        {
            Session = session;
            _objectType = objectType;
            Sorting = new SortingCollection();
            if (session != null) session.TrackClassCollection(this);
        }

        internal XPBaseCollection(Session session, XPBaseObject owner, MemberMap member)
        {
            Session = session;
            Owner = owner;
            Member = member;
            _objectType = member.ElementType;
            Sorting = new SortingCollection();
        }

        public Type ObjectType
        {
            get { return _objectType; }
        }

        public CriteriaOperator Criteria { get; set; }

        private SortingCollection _sorting;
        private bool _sortPending;

        /// <summary>
        /// The order of the objects; a change re-sorts a loaded collection when it is next read.
        /// </summary>
        public SortingCollection Sorting
        {
            get { return _sorting; }
            set
            {
                if (_sorting != null) _sorting.Changed -= sortingChanged;
                _sorting = value ?? new SortingCollection();
                _sorting.Changed += sortingChanged;
                _sortPending = true;
            }
        }

        private void sortingChanged(object sender, EventArgs e)
        {
            _sortPending = true;
        }

        public bool IsLoaded
        {
            get { return _loaded; }
        }

        public void Load()
        {
            if (!_loaded) Reload();
        }

        public void Reload()
        {
            _items = Session == null ? new List<object>()
                : Owner != null ? Session.QueryAssociation(Owner, Member)
                : Session.QueryClass(_objectType, Criteria);
            sort();
            _loaded = true;
        }

        private void sort()
        {
            _sortPending = false;
            if (Sorting == null || Sorting.Count == 0) return;
            IOrderedEnumerable<object> ordered = null;
            foreach (var s in Sorting)
            {
                var p = s.PropertyName;
                Func<object, object> key = o => ((XPBaseObject)o).GetMemberValue(p);
                if (ordered == null)
                    ordered = s.Direction == SortingDirection.Ascending ? _items.OrderBy(key) : _items.OrderByDescending(key);
                else
                    ordered = s.Direction == SortingDirection.Ascending ? ordered.ThenBy(key) : ordered.ThenByDescending(key);
            }
            _items = ordered.ToList();
        }

        internal List<object> Items
        {
            get
            {
                Load();
                if (_sortPending) sort();
                return _items;
            }
        }

        /// <summary>
        /// Keeps a loaded collection in step without touching the object (association fix-up).
        /// </summary>
        internal void AddRaw(object obj)
        {
            if (_loaded && !_items.Contains(obj))
            {
                _items.Add(obj);
                if (Sorting.Count > 0) _sortPending = true;
            }
        }

        internal void RemoveRaw(object obj)
        {
            if (_loaded) _items.Remove(obj);
        }

        internal void Unload()
        {
            _loaded = false;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public int Add(object newObject)
        {
            if (Owner != null) Session.AddToAssociation(Owner, Member, (XPBaseObject)newObject);
            if (!Items.Contains(newObject)) Items.Add(newObject);
            return Items.IndexOf(newObject);
        }

        public void Remove(object theObject)
        {
            if (Owner != null) Session.RemoveFromAssociation(Owner, Member, (XPBaseObject)theObject);
            Items.Remove(theObject);
        }

        public IEnumerator GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }

        #region IList
        object IList.this[int index]
        {
            get { return Items[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.Contains(object value) { return Items.Contains(value); }
        void IList.Clear() { foreach (var o in Items.ToList()) Remove(o); }
        int IList.IndexOf(object value) { return Items.IndexOf(value); }
        void IList.Insert(int index, object value) { Add(value); }
        void IList.RemoveAt(int index) { Remove(Items[index]); }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        #endregion
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection(Session session, Type objectType) : base(session, objectType) { }

        public XPCollection(Session session, Type objectType, CriteriaOperator criteria) : base(session, objectType)
        {
            Criteria = criteria;
        }

        internal XPCollection(Session session, XPBaseObject owner, MemberMap member) : base(session, owner, member) { }

        public object this[int index]
        {
            get { return Items[index]; }
        }
    }

    public class XPCollection<T> : XPBaseCollection, IList<T> where T : class
    {
        /// <summary>
        /// With no session this stub loads nothing and holds only the objects added to it, whereas
        /// XPO's parameterless constructor works in the default session.
        /// </summary>
        public XPCollection() : base(null, typeof(T)) { }

        public XPCollection(Session session) : base(session, typeof(T)) { }

        public XPCollection(Session session, CriteriaOperator criteria) : base(session, typeof(T))
        {
            Criteria = criteria;
        }

        internal XPCollection(Session session, XPBaseObject owner, MemberMap member) : base(session, owner, member) { }

        public T this[int index]
        {
            get { return (T)Items[index]; }
            set { throw new NotSupportedException(); }
        }

        public void Add(T newObject)
        {
            base.Add(newObject);
        }

        public bool Remove(T theObject)
        {
            bool contained = Items.Contains(theObject);
            base.Remove(theObject);
            return contained;
        }

        public bool Contains(T item) { return Items.Contains(item); }
        public int IndexOf(T item) { return Items.IndexOf(item); }
        public void Insert(int index, T item) { Add(item); }
        public void RemoveAt(int index) { Remove(this[index]); }
        public void Clear() { foreach (var o in Items.ToList()) base.Remove(o); }
        public void CopyTo(T[] array, int arrayIndex) { Items.Cast<T>().ToList().CopyTo(array, arrayIndex); }
        public bool IsReadOnly { get { return false; } }

        public new IEnumerator<T> GetEnumerator()
        {
            return Items.Cast<T>().ToList().GetEnumerator();
        }
    }
}
