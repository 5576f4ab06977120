// Stand-in for DevExpress XPO sessions: identity map, change tracking, association fix-up, cascade
// deletion of aggregated objects, commit to the data store or to the parent of a nested unit of work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class Session : IDisposable
    {
        internal IRowSource Source;
        private readonly InMemoryDataStore _store;
        private readonly IDataLayer _dataLayer;
        private readonly Dictionary<Guid, XPBaseObject> _identity = new Dictionary<Guid, XPBaseObject>();
        private readonly List<XPBaseObject> _new = new List<XPBaseObject>();
        private readonly HashSet<XPBaseObject> _newSet = new HashSet<XPBaseObject>();
        private readonly HashSet<XPBaseObject> _modified = new HashSet<XPBaseObject>();
        private readonly List<XPBaseObject> _deleted = new List<XPBaseObject>();
        private readonly List<WeakReference> _classCollections = new List<WeakReference>();
        private readonly List<XPBaseObject> _pendingLoaded = new List<XPBaseObject>();
        private int _loadDepth;
        private bool _flushing;
        private bool _inTransaction;

        static Session()
        {
            // Criteria compare persistent objects by their keys and read their persistent members.
            CriteriaOperator.ObjectValue = o => o is XPBaseObject ? (object)ClassMap.Get(o.GetType()).KeyOf(o) : o;
            CriteriaOperator.MemberValue = (o, name) => o is XPBaseObject
                ? ((XPBaseObject)o).GetMemberValue(name)
                : (o.GetType().GetProperty(name) != null ? o.GetType().GetProperty(name).GetValue(o, null) : null);
        }

        /// <summary>
        /// The layer's ConnectionProvider is cast to InMemoryDataStore, so any other data store
        /// throws InvalidCastException here. XPO sessions accept any data store.
        /// </summary>
        public Session(IDataLayer layer)
        {
            _dataLayer = layer;
            _store = (InMemoryDataStore)layer.ConnectionProvider;
            _store.Refresh();
            Source = _store;
        }

        internal Session(Session parent)
        {
            _dataLayer = parent._dataLayer;
            Source = new SessionRowSource(parent);
        }

        public IDataLayer DataLayer
        {
            get { return _dataLayer; }
        }

        public bool InTransaction
        {
            get { return _inTransaction; }
        }

        public bool IsObjectsLoading
        {
            get { return _loadDepth > 0; }
        }

        public event SessionManipulationEventHandler AfterBeginTransaction;
        public event SessionManipulationEventHandler AfterCommitTransaction;
        public event SessionManipulationEventHandler AfterRollbackTransaction;

        #region Change tracking
        private void begin()
        {
            if (_inTransaction) return;
            _inTransaction = true;
            if (AfterBeginTransaction != null) AfterBeginTransaction(this, new SessionManipulationEventArgs(this));
        }

        internal void RegisterNew(XPBaseObject obj)
        {
            if (_newSet.Add(obj)) _new.Add(obj);
            begin();
        }

        internal void RegisterChange(XPBaseObject obj)
        {
            if (obj.Loading || obj.Deleted) return;
            if (!_newSet.Contains(obj)) _modified.Add(obj);
            begin();
        }

        public bool IsNewObject(object theObject)
        {
            return _newSet.Contains(theObject as XPBaseObject);
        }

        /// <summary>
        /// Save only marks the object as changed, and nothing reaches the store until a unit of
        /// work commits. Outside an explicit transaction, XPO's Session.Save writes the object at
        /// once.
        /// </summary>
        public void Save(object theObject)
        {
            RegisterChange((XPBaseObject)theObject);
        }

        internal void TrackClassCollection(XPBaseCollection collection)
        {
            _classCollections.RemoveAll(w => !w.IsAlive);
            _classCollections.Add(new WeakReference(collection));
        }
        #endregion

        #region Loading
        internal XPBaseObject Find(Guid key)
        {
            XPBaseObject obj;
            if (_identity.TryGetValue(key, out obj)) return obj;
            return _new.FirstOrDefault(o => ClassMap.Get(o.GetType()).KeyOf(o) == key);
        }

        /// <summary>
        /// Keys are always taken as Guids: a non-Guid id is parsed from its string form, so an
        /// integer key throws FormatException. XPO accepts keys of the class's own key type.
        /// </summary>
        public object GetObjectByKey(Type classInfo, object id)
        {
            var key = id is Guid ? (Guid)id : new Guid(id.ToString());
            var obj = Find(key) ?? materialize(Source.Get(key));
            return obj != null && !obj.Deleted && classInfo.IsInstanceOfType(obj) ? obj : null;
        }

        public T GetObjectByKey<T>(object id)
        {
            return (T)GetObjectByKey(typeof(T), id);
        }

        private XPBaseObject materialize(Row row)
        {
            if (row == null) return null;
            XPBaseObject obj;
            if (_identity.TryGetValue(row.Key, out obj)) return obj;
            var type = ClassMap.ResolveType(row.TypeName, row.AssemblyName);
            var map = ClassMap.Get(type);
            _loadDepth++;
            try
            {
                obj = construct(map);
                obj.LoadedRow = row;
                _identity[row.Key] = obj;
                setValues(obj, map, row);
                _pendingLoaded.Add(obj);
            }
            finally
            {
                _loadDepth--;
            }
            if (_loadDepth == 0) flushLoaded();
            return obj;
        }

        private int _constructing;

        internal bool IsConstructingLoadedObject
        {
            get { return _constructing > 0; }
        }

        private XPBaseObject construct(ClassMap map)
        {
            _constructing++;
            try
            {
                if (map.LoadConstructor != null)
                    return (XPBaseObject)map.LoadConstructor.Invoke(new object[] { this });
                throw new InvalidOperationException(map.Type + " has no constructor taking a session.");
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            finally
            {
                _constructing--;
            }
        }

        private void setValues(XPBaseObject obj, ClassMap map, Row row)
        {
            foreach (var member in map.Persistent)
            {
                object value;
                if (member.IsKey) value = row.Key;
                else if (!row.Values.TryGetValue(member.Column, out value)) continue;
                if (member.Kind == MemberKind.Reference)
                    value = value == null ? null : Find((Guid)value) ?? materialize(Source.Get((Guid)value));
                else
                    value = member.FromStore(value);
                member.SetValue(obj, value);
            }
        }

        private void flushLoaded()
        {
            if (_flushing) return;
            _flushing = true;
            try
            {
                while (_pendingLoaded.Count > 0)
                {
                    var batch = _pendingLoaded.ToList();
                    _pendingLoaded.Clear();
                    foreach (var obj in batch) obj.CallOnLoaded();
                    foreach (var obj in batch) obj.Loading = false;
                }
            }
            finally
            {
                _flushing = false;
            }
        }

        private bool typeMatches(Row row, Type type)
        {
            return type.IsAssignableFrom(ClassMap.ResolveType(row.TypeName, row.AssemblyName));
        }

        /// <summary>
        /// All objects of a class (stored and new, not deleted) that fit the criterion.
        /// </summary>
        internal List<object> QueryClass(Type type, CriteriaOperator criteria)
        {
            var result = new List<object>();
            var seen = new HashSet<XPBaseObject>();
            Guid key;
            IEnumerable<Row> rows = CriteriaOperator.TryGetKeyEquality(criteria, out key)
                ? new[] { Source.Get(key) }.Where(r => r != null)
                : Source.All();
            foreach (var row in rows.ToList())
            {
                if (!typeMatches(row, type)) continue;
                var obj = materialize(row);
                if (obj != null && seen.Add(obj)) result.Add(obj);
            }
            foreach (var obj in _new.ToList())
                if (type.IsInstanceOfType(obj) && seen.Add(obj)) result.Add(obj);
            return result.Where(o => !((XPBaseObject)o).Deleted && (ReferenceEquals(criteria, null) || criteria.Fit(o))).ToList();
        }

        /// <summary>
        /// The members of an association collection as they stand in this session.
        /// </summary>
        internal List<object> QueryAssociation(XPBaseObject owner, MemberMap collection)
        {
            var partner = collection.Partner;
            if (partner == null)
                throw new InvalidOperationException(string.Format("No other end found for the association {0}.{1}", collection.DeclaringType, collection.Name));
            var ownerKey = ClassMap.Get(owner.GetType()).KeyOf(owner);
            var result = new List<object>();
            if (collection.IsManyToMany)
            {
                object keys;
                if (owner.LoadedRow != null && owner.LoadedRow.Values.TryGetValue(collection.Column, out keys) && keys is Guid[])
                    foreach (var key in (Guid[])keys)
                    {
                        var obj = Find(key) ?? materialize(Source.Get(key));
                        if (obj != null && !obj.Deleted && !result.Contains(obj)) result.Add(obj);
                    }
                return result;
            }
            var seen = new HashSet<XPBaseObject>();
            foreach (var row in Source.Referencing(ownerKey).ToList())
            {
                if (!typeMatches(row, partner.DeclaringType)) continue;
                var obj = materialize(row);
                if (obj != null && seen.Add(obj) && !obj.Deleted && partner.GetValue(obj) == owner) result.Add(obj);
            }
            foreach (var obj in _new.Concat(_modified).ToList())
                if (partner.DeclaringType.IsInstanceOfType(obj) && !obj.Deleted && seen.Add(obj) && partner.GetValue(obj) == owner)
                    result.Add(obj);
            return result;
        }

        public object Evaluate(Type objType, CriteriaOperator expression, CriteriaOperator criteria)
        {
            var objects = QueryClass(objType, criteria);
            return expression.Evaluate(objects);
        }
        #endregion

        #region Associations
        private static XPBaseCollection existingCollection(XPBaseObject owner, MemberMap collection)
        {
            XPBaseCollection result;
            return collection != null && owner.CollectionsByName.TryGetValue(collection.Name, out result) ? result : null;
        }

        /// <summary>
        /// After a reference changed, moves the object from the old owner's loaded collection to the new one's.
        /// </summary>
        internal void FixUp(XPBaseObject obj, MemberMap reference, XPBaseObject oldOwner, XPBaseObject newOwner)
        {
            if (oldOwner != null)
            {
                var c = existingCollection(oldOwner, ClassMap.Get(oldOwner.GetType()).CollectionFor(reference));
                if (c != null) c.RemoveRaw(obj);
            }
            if (newOwner != null)
            {
                var c = existingCollection(newOwner, ClassMap.Get(newOwner.GetType()).CollectionFor(reference));
                if (c != null) c.AddRaw(obj);
            }
        }

        internal void AddToAssociation(XPBaseObject owner, MemberMap collection, XPBaseObject item)
        {
            var partner = collection.Partner;
            if (collection.IsManyToMany)
            {
                var back = (XPBaseCollection)partner.Property.GetValue(item, null);
                back.Load();
                back.AddRaw(owner);
                RegisterChange(owner);
                RegisterChange(item);
                return;
            }
            setReference(item, partner, owner);
        }

        internal void RemoveFromAssociation(XPBaseObject owner, MemberMap collection, XPBaseObject item)
        {
            var partner = collection.Partner;
            if (collection.IsManyToMany)
            {
                var back = (XPBaseCollection)partner.Property.GetValue(item, null);
                back.Load();
                back.RemoveRaw(owner);
                RegisterChange(owner);
                RegisterChange(item);
                return;
            }
            if (partner.GetValue(item) == owner) setReference(item, partner, null);
        }

        private void setReference(XPBaseObject obj, MemberMap reference, XPBaseObject value)
        {
            var old = reference.GetValue(obj) as XPBaseObject;
            if (old == value) return;
            reference.SetValue(obj, value);
            if (reference.Field != null)
            {
                RegisterChange(obj);
                FixUp(obj, reference, old, value);
            }
        }
        #endregion

        #region Deletion
        public void Delete(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (obj == null || obj.Deleted) return;
            obj.CallOnDeleting();
            var map = ClassMap.Get(obj.GetType());
            foreach (var collection in map.Collections)
            {
                if (collection.Partner == null) continue;
                var items = ((XPBaseCollection)collection.Property.GetValue(obj, null)).Items.Cast<XPBaseObject>().ToList();
                foreach (var item in items)
                {
                    if (collection.Aggregated) Delete(item);
                    else if (collection.IsManyToMany) RemoveFromAssociation(obj, collection, item);
                    else setReference(item, collection.Partner, null);
                }
            }
            foreach (var reference in map.Persistent.Where(m => m.Kind == MemberKind.Reference))
            {
                var owner = reference.GetValue(obj) as XPBaseObject;
                if (owner == null) continue;
                var c = existingCollection(owner, ClassMap.Get(owner.GetType()).CollectionFor(reference));
                if (c != null) c.RemoveRaw(obj);
            }
            obj.Deleted = true;
            if (_newSet.Remove(obj)) _new.Remove(obj);
            else
            {
                _modified.Remove(obj);
                _deleted.Add(obj);
            }
            foreach (var weak in _classCollections.ToList())
            {
                var c = weak.Target as XPBaseCollection;
                if (c != null) c.RemoveRaw(obj);
            }
            begin();
            obj.CallOnDeleted();
        }

        public void Delete(ICollection objects)
        {
            foreach (var obj in objects.Cast<object>().ToList()) Delete(obj);
        }
        #endregion

        #region Commit
        internal Row Export(XPBaseObject obj)
        {
            var type = obj.GetType();
            var map = ClassMap.Get(type);
            var row = new Row { Key = map.KeyOf(obj), TypeName = type.FullName, AssemblyName = type.Assembly.GetName().Name };
            foreach (var member in map.Persistent)
            {
                if (member.IsKey) continue;
                var value = member.GetValue(obj);
                if (member.Kind == MemberKind.Reference)
                    row.Values[member.Column] = value == null ? null : (object)ClassMap.Get(value.GetType()).KeyOf(value);
                else
                    row.Values[member.Column] = MemberMap.ToStore(value);
            }
            foreach (var collection in map.Collections.Where(c => c.IsManyToMany))
            {
                var existing = existingCollection(obj, collection);
                object keys = null;
                if (existing != null && existing.IsLoaded)
                    keys = existing.Items.Cast<XPBaseObject>().Where(o => !o.Deleted).Select(o => ClassMap.Get(o.GetType()).KeyOf(o)).ToArray();
                else if (obj.LoadedRow != null)
                    obj.LoadedRow.Values.TryGetValue(collection.Column, out keys);
                if (keys != null) row.Values[collection.Column] = keys;
            }
            return row;
        }

        /// <summary>
        /// Writes new and changed objects and removes deleted ones, then ends the transaction.
        /// </summary>
        protected void CommitObjects()
        {
            var changed = _new.Concat(_modified).Where(o => !o.Deleted).Distinct().ToList();
            foreach (var obj in changed) obj.CallOnSaving();
            changed = _new.Concat(_modified).Where(o => !o.Deleted).Distinct().ToList();
            var rows = changed.Select(Export).ToList();
            var deletes = _deleted.Select(o => ClassMap.Get(o.GetType()).KeyOf(o)).ToList();
            Source.Apply(rows, deletes);
            for (int i = 0; i < changed.Count; i++)
            {
                changed[i].LoadedRow = rows[i];
                _identity[rows[i].Key] = changed[i];
            }
            foreach (var obj in _deleted) _identity.Remove(ClassMap.Get(obj.GetType()).KeyOf(obj));
            _new.Clear();
            _newSet.Clear();
            _modified.Clear();
            _deleted.Clear();
            foreach (var obj in changed) obj.CallOnSaved();
            _inTransaction = false;
            if (AfterCommitTransaction != null) AfterCommitTransaction(this, new SessionManipulationEventArgs(this));
        }

        /// <summary>
        /// Forgets every loaded object and every change not yet committed, so later reads load the
        /// stored state again.
        /// </summary>
        public void DropIdentityMap()
        {
            _identity.Clear();
            _classCollections.Clear();
            _new.Clear();
            _newSet.Clear();
            _modified.Clear();
            _deleted.Clear();
            if (!_inTransaction) return;
            _inTransaction = false;
            if (AfterRollbackTransaction != null) AfterRollbackTransaction(this, new SessionManipulationEventArgs(this));
        }
        #endregion

        #region Nested units of work and import from a parent
        public NestedUnitOfWork BeginNestedUnitOfWork()
        {
            return new NestedUnitOfWork(this);
        }

        /// <summary>
        /// Takes over the state of an object committed by a nested unit of work.
        /// </summary>
        internal void Import(Row row)
        {
            var obj = Find(row.Key) ?? materialize(Source.Get(row.Key));
            var map = ClassMap.Get(ClassMap.ResolveType(row.TypeName, row.AssemblyName));
            if (obj == null)
            {
                obj = construct(map);
                RegisterNew(obj);
            }
            var references = map.Persistent.Where(m => m.Kind == MemberKind.Reference).ToDictionary(m => m, m => m.GetValue(obj) as XPBaseObject);
            obj.Loading = true;
            try
            {
                setValues(obj, map, row);
            }
            finally
            {
                obj.Loading = false;
            }
            foreach (var pair in references)
                FixUp(obj, pair.Key, pair.Value, pair.Key.GetValue(obj) as XPBaseObject);
            foreach (var collection in map.Collections.Where(c => c.IsManyToMany))
            {
                object keys;
                if (!row.Values.TryGetValue(collection.Column, out keys)) continue;
                var merged = obj.LoadedRow == null ? new Row { Key = row.Key, TypeName = row.TypeName, AssemblyName = row.AssemblyName } : obj.LoadedRow;
                merged.Values[collection.Column] = keys;
                obj.LoadedRow = merged;
                var existing = existingCollection(obj, collection);
                if (existing != null) existing.Unload();
            }
            RegisterChange(obj);
        }

        internal void DeleteByKey(Guid key)
        {
            var obj = Find(key) ?? materialize(Source.Get(key));
            if (obj != null) Delete(obj);
        }

        /// <summary>
        /// A parent session seen as a row source by its nested unit of work.
        /// </summary>
        private sealed class SessionRowSource : IRowSource
        {
            private readonly Session _parent;

            public SessionRowSource(Session parent)
            {
                _parent = parent;
            }

            public Row Get(Guid key)
            {
                var obj = _parent.Find(key);
                if (obj != null) return obj.Deleted ? null : _parent.Export(obj);
                return _parent.Source.Get(key);
            }

            public IEnumerable<Row> All()
            {
                var result = new List<Row>();
                foreach (var row in _parent.Source.All())
                {
                    XPBaseObject obj;
                    if (_parent._identity.TryGetValue(row.Key, out obj))
                    {
                        if (!obj.Deleted) result.Add(_parent.Export(obj));
                    }
                    else result.Add(row);
                }
                result.AddRange(_parent._new.Where(o => !o.Deleted).Select(_parent.Export));
                return result;
            }

            public IEnumerable<Row> Referencing(Guid key)
            {
                return All().Where(r => r.ReferencedKeys().Contains(key));
            }

            public void Apply(IList<Row> upserts, IList<Guid> deletes)
            {
                foreach (var row in upserts) _parent.Import(row);
                foreach (var key in deletes) _parent.DeleteByKey(key);
            }
        }
        #endregion

        #region Schema
        /// <summary>
        /// In this stub, UpdateSchema ignores the assemblies and creates no tables. It only writes
        /// the store's rows back, so a file store rewrites its file. XPO creates or updates the
        /// tables for the persistent classes of the given assemblies.
        /// </summary>
        public void UpdateSchema(params Assembly[] assemblies)
        {
            if (_store != null) _store.Flush();
        }

        /// <summary>
        /// In this stub, CreateObjectTypeRecords adds no records and only flushes the store. XPO
        /// inserts the XPObjectType records for the persistent classes.
        /// </summary>
        public void CreateObjectTypeRecords()
        {
            if (_store != null) _store.Flush();
        }

        public void ClearDatabase()
        {
            if (_store != null) _store.Clear();
            _identity.Clear();
        }
        #endregion

        public bool IsDisposed { get; private set; }

        public virtual void Dispose()
        {
            IsDisposed = true;
            _identity.Clear();
            _new.Clear();
            _newSet.Clear();
            _modified.Clear();
            _deleted.Clear();
        }
    }

    public class UnitOfWork : Session
    {
        public UnitOfWork(IDataLayer layer) : base(layer) { }

        public UnitOfWork() : base(XpoDefault.DataLayer) { }

        internal UnitOfWork(Session parent) : base(parent) { }

        public virtual void CommitChanges()
        {
            CommitObjects();
        }
    }

    public class NestedUnitOfWork : UnitOfWork
    {
        public NestedUnitOfWork(Session parent) : base(parent)
        {
            Parent = parent;
        }

        public Session Parent { get; private set; }

        public T GetNestedObject<T>(T obj)
        {
            if (obj == null) return default(T);
            var key = ClassMap.Get(obj.GetType()).KeyOf(obj);
            return (T)GetObjectByKey(obj.GetType(), key);
        }

        public T GetParentObject<T>(T obj)
        {
            if (obj == null) return default(T);
            var key = ClassMap.Get(obj.GetType()).KeyOf(obj);
            return (T)Parent.GetObjectByKey(obj.GetType(), key);
        }
    }
}
