// Stand-in for the DevExpress XPO class metadata: which members of a persistent class are stored,
// which are references and collections, and how the two ends of an association pair up.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo
{
    internal enum MemberKind { Value, Reference, Collection }

    internal sealed class MemberMap
    {
        public string Name;
        public string Column;
        public Type MemberType;
        public FieldInfo Field;
        /// <summary>For a field of a stored struct (a rule's asset), the object's field holding the struct.</summary>
        public FieldInfo Outer;
        public PropertyInfo Property;
        public MemberKind Kind;
        public bool Aggregated;
        public bool IsKey;
        public AssociationAttribute Association;
        public Type DeclaringType;

        private bool _partnerResolved;
        private MemberMap _partner;

        public bool IsManyToMany
        {
            get { return Kind == MemberKind.Collection && Partner != null && Partner.Kind == MemberKind.Collection; }
        }

        /// <summary>
        /// For a collection, the element type (named by the attribute, else the collection's type argument).
        /// </summary>
        public Type ElementType
        {
            get
            {
                if (Association != null && Association.ElementType != null) return Association.ElementType;
                return MemberType.IsGenericType ? MemberType.GetGenericArguments()[0] : typeof(object);
            }
        }

        public object GetValue(object obj)
        {
            if (Outer != null) return Field.GetValue(Outer.GetValue(obj));
            return Field != null ? Field.GetValue(obj) : Property.GetValue(obj, null);
        }

        public void SetValue(object obj, object value)
        {
            if (Outer != null)
            {
                var boxed = Outer.GetValue(obj);
                Field.SetValue(boxed, value);
                Outer.SetValue(obj, boxed);
            }
            else if (Field != null) Field.SetValue(obj, value);
            else Property.SetValue(obj, value, null);
        }

        /// <summary>
        /// The other end of the association: the reference on the element class for a one-to-many
        /// collection, the collection on the other class for many-to-many.
        /// </summary>
        public MemberMap Partner
        {
            get
            {
                if (!_partnerResolved)
                {
                    _partner = Kind == MemberKind.Collection ? findPartner() : null;
                    _partnerResolved = true;
                }
                return _partner;
            }
        }

        private MemberMap findPartner()
        {
            var owner = DeclaringType;
            var name = Association != null ? Association.Name : null;
            var candidates = ElementType.IsInterface
                ? owner.Assembly.GetTypes().Where(t => ElementType.IsAssignableFrom(t) && typeof(XPBaseObject).IsAssignableFrom(t))
                : new[] { ElementType };
            MemberMap best = null;
            foreach (var type in candidates)
            {
                var map = ClassMap.Get(type);
                foreach (var m in map.Persistent.Where(m => m.Kind == MemberKind.Reference && m.Association != null))
                {
                    if (name != null && m.Association.Name != name) continue;
                    if (!m.MemberType.IsAssignableFrom(owner)) continue;
                    if (best == null || best.MemberType.IsAssignableFrom(m.MemberType)) best = m;
                }
                if (best != null) return best;
                foreach (var m in map.Collections)
                {
                    if (m == this || m.Association == null) continue;
                    if (name != null && m.Association.Name != name) continue;
                    if (m.ElementType.IsAssignableFrom(owner) || owner.IsAssignableFrom(m.ElementType)) return m;
                }
            }
            return null;
        }

        /// <summary>
        /// Converts a stored column value to the member's type.
        /// </summary>
        public object FromStore(object value)
        {
            var type = Nullable.GetUnderlyingType(MemberType) ?? MemberType;
            if (value == null)
                return MemberType.IsValueType && Nullable.GetUnderlyingType(MemberType) == null ? Activator.CreateInstance(MemberType) : null;
            if (type.IsEnum) return Enum.ToObject(type, value);
            // An object gets its own copy of a stored array, as if read from the database.
            if (value is byte[]) return ((byte[])value).Clone();
            if (type.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a member value to its stored form (enumerations as numbers).
        /// </summary>
        public static object ToStore(object value)
        {
            if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is byte[]) return ((byte[])value).Clone();
            return value;
        }
    }

    internal sealed class ClassMap
    {
        private static readonly Dictionary<Type, ClassMap> Cache = new Dictionary<Type, ClassMap>();
        private static readonly Dictionary<string, Type> TypeCache = new Dictionary<string, Type>();

        public readonly Type Type;
        public readonly List<MemberMap> Persistent = new List<MemberMap>();
        public readonly List<MemberMap> Collections = new List<MemberMap>();
        private readonly Dictionary<string, MemberMap> _byName = new Dictionary<string, MemberMap>(StringComparer.Ordinal);
        private readonly Dictionary<MemberMap, MemberMap> _collectionFor = new Dictionary<MemberMap, MemberMap>();
        public MemberMap Key;
        public ConstructorInfo LoadConstructor;

        public static ClassMap Get(Type type)
        {
            lock (Cache)
            {
                ClassMap map;
                if (!Cache.TryGetValue(type, out map))
                {
                    map = new ClassMap(type);
                    Cache[type] = map;
                }
                return map;
            }
        }

        /// <summary>
        /// Finds a stored class by its name, in the assembly named with it or any loaded assembly.
        /// </summary>
        public static Type ResolveType(string typeName, string assemblyName)
        {
            lock (TypeCache)
            {
                Type type;
                if (TypeCache.TryGetValue(typeName, out type)) return type;
                type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null)
                {
                    foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        type = asm.GetType(typeName, false);
                        if (type != null) break;
                    }
                }
                if (type == null) throw new InvalidOperationException("Persistent class not found: " + typeName);
                TypeCache[typeName] = type;
                return type;
            }
        }

        private ClassMap(Type type)
        {
            Type = type;
            var baseType = type.BaseType;
            if (baseType != null && baseType.Assembly != typeof(XPBaseObject).Assembly && baseType != typeof(object))
            {
                var baseMap = Get(baseType);
                Persistent.AddRange(baseMap.Persistent);
                Collections.AddRange(baseMap.Collections);
                foreach (var pair in baseMap._byName) _byName[pair.Key] = pair.Value;
                Key = baseMap.Key;
            }
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (var field in type.GetFields(flags))
            {
                if (field.IsDefined(typeof(NonPersistentAttribute), false)) continue;
                var persistent = (PersistentAttribute)field.GetCustomAttributes(typeof(PersistentAttribute), true).FirstOrDefault();
                var isKey = field.IsDefined(typeof(KeyAttribute), true);
                var association = (AssociationAttribute)field.GetCustomAttributes(typeof(AssociationAttribute), true).FirstOrDefault();
                // A field is stored only when it carries Persistent, Key or Association, so an
                // unmarked public field is skipped here, whereas XPO stores public fields by
                // default.
                if (persistent == null && !isKey && association == null) continue;
                add(new MemberMap { Name = field.Name, Column = persistent != null && persistent.MapTo != null ? persistent.MapTo : field.Name, MemberType = field.FieldType, Field = field, IsKey = isKey, Association = association, DeclaringType = type });
            }
            foreach (var property in type.GetProperties(flags))
            {
                if (property.GetIndexParameters().Length > 0 || _byName.ContainsKey(property.Name)) continue;
                var association = (AssociationAttribute)property.GetCustomAttributes(typeof(AssociationAttribute), true).FirstOrDefault();
                if (typeof(XPBaseCollection).IsAssignableFrom(property.PropertyType))
                {
                    if (association == null) continue;
                    var collection = new MemberMap { Name = property.Name, Column = property.Name, MemberType = property.PropertyType, Property = property, Kind = MemberKind.Collection, Association = association, Aggregated = property.IsDefined(typeof(AggregatedAttribute), true), DeclaringType = type };
                    Collections.Add(collection);
                    _byName[property.Name] = collection;
                    continue;
                }
                if (property.IsDefined(typeof(NonPersistentAttribute), true) || property.IsDefined(typeof(PersistentAliasAttribute), true)) continue;
                var persistent = (PersistentAttribute)property.GetCustomAttributes(typeof(PersistentAttribute), true).FirstOrDefault();
                var getter = property.GetGetMethod(true);
                var setter = property.GetSetMethod(true);
                if (getter == null || setter == null) continue;
                if (persistent == null && (!getter.IsPublic || !setter.IsPublic)) continue;
                if (getter.GetBaseDefinition().DeclaringType != type && getter.GetBaseDefinition() != getter) continue;
                add(new MemberMap { Name = property.Name, Column = persistent != null && persistent.MapTo != null ? persistent.MapTo : property.Name, MemberType = property.PropertyType, Property = property, Association = association, Aggregated = property.IsDefined(typeof(AggregatedAttribute), true), IsKey = property.IsDefined(typeof(KeyAttribute), true), DeclaringType = type });
            }
            LoadConstructor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(c => c.GetParameters().Length == 1 && typeof(Session).IsAssignableFrom(c.GetParameters()[0].ParameterType))
                .OrderBy(c => c.GetParameters()[0].ParameterType == typeof(Session) ? 1 : 0)
                .FirstOrDefault();
        }

        private void add(MemberMap member)
        {
            if (typeof(XPBaseObject).IsAssignableFrom(member.MemberType)) member.Kind = MemberKind.Reference;
            else if (!isStorable(member.MemberType))
            {
                // A struct field is stored as the struct's persistent fields, a column each.
                if (member.Field != null && member.MemberType.IsValueType)
                    foreach (var field in member.MemberType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => f.IsDefined(typeof(PersistentAttribute), false)))
                        add(new MemberMap { Name = member.Name + "." + field.Name, Column = member.Column + field.Name, MemberType = field.FieldType, Field = field, Outer = member.Field, DeclaringType = member.DeclaringType });
                return;
            }
            Persistent.Add(member);
            _byName[member.Name] = member;
            if (member.IsKey) Key = member;
        }

        private static bool isStorable(Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(Guid) || t == typeof(DateTime)
                || t == typeof(decimal) || t == typeof(TimeSpan) || t == typeof(byte[]);
        }

        /// <summary>
        /// A member by its name, or by its column name.
        /// </summary>
        public MemberMap Find(string name)
        {
            MemberMap m;
            if (_byName.TryGetValue(name, out m)) return m;
            return Persistent.FirstOrDefault(p => string.Equals(p.Column, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The collection of this class that is the other end of the given reference.
        /// </summary>
        public MemberMap CollectionFor(MemberMap reference)
        {
            lock (_collectionFor)
            {
                MemberMap result;
                if (!_collectionFor.TryGetValue(reference, out result))
                {
                    result = Collections.FirstOrDefault(c => c.Partner == reference);
                    _collectionFor[reference] = result;
                }
                return result;
            }
        }

        public Guid KeyOf(object obj)
        {
            if (Key == null) throw new InvalidOperationException("Persistent class without key: " + Type);
            // Only Guid keys can be read in this stub, whereas XPO also allows other key types
            // such as integers.
            return (Guid)Key.GetValue(obj);
        }
    }
}
