// Stand-in for the DevExpress XPO data stores (DevExpress.Xpo.DB): rows kept in memory, one per object,
// and the SQL Server Compact provider that keeps them in one database file.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using System.Text;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    public enum SortingDirection { Ascending, Descending }

    /// <summary>
    /// In this stub the interface declares only AutoCreateOption. XPO's IDataStore also declares
    /// UpdateSchema, SelectData and ModifyData, which sessions use to read and write data.
    /// </summary>
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>
    /// One stored object: its key, its class and its column values (references as keys, many-to-many
    /// links as key arrays).
    /// </summary>
    internal sealed class Row
    {
        public Guid Key;
        public string TypeName;
        public string AssemblyName;
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.Ordinal);

        public IEnumerable<Guid> ReferencedKeys()
        {
            foreach (var v in Values.Values)
            {
                if (v is Guid) yield return (Guid)v;
                else if (v is Guid[]) foreach (var g in (Guid[])v) yield return g;
            }
        }
    }

    /// <summary>
    /// Where a session reads rows from and commits rows to: a data store, or the parent session of a
    /// nested unit of work.
    /// </summary>
    internal interface IRowSource
    {
        Row Get(Guid key);
        IEnumerable<Row> All();
        IEnumerable<Row> Referencing(Guid key);
        void Apply(IList<Row> upserts, IList<Guid> deletes);
    }

    /// <summary>
    /// In this stub, rows are kept in a dictionary keyed by Guid, with no tables or schema, and no
    /// constructor takes a DataSet. XPO's InMemoryDataStore holds its data in a DataSet and also
    /// has constructors that take one.
    /// </summary>
    public class InMemoryDataStore : IDataStore, IRowSource
    {
        private readonly Dictionary<Guid, Row> _rows = new Dictionary<Guid, Row>();
        private readonly Dictionary<Guid, HashSet<Guid>> _referencedBy = new Dictionary<Guid, HashSet<Guid>>();
        internal readonly object SyncRoot = new object();

        public InMemoryDataStore() : this(AutoCreateOption.DatabaseAndSchema) { }

        public InMemoryDataStore(AutoCreateOption autoCreateOption)
        {
            AutoCreateOption = autoCreateOption;
        }

        public AutoCreateOption AutoCreateOption { get; private set; }

        Row IRowSource.Get(Guid key)
        {
            lock (SyncRoot)
            {
                Row row;
                return _rows.TryGetValue(key, out row) ? row : null;
            }
        }

        IEnumerable<Row> IRowSource.All()
        {
            lock (SyncRoot) return new List<Row>(_rows.Values);
        }

        IEnumerable<Row> IRowSource.Referencing(Guid key)
        {
            lock (SyncRoot)
            {
                var result = new List<Row>();
                HashSet<Guid> keys;
                if (_referencedBy.TryGetValue(key, out keys))
                    foreach (var k in keys) result.Add(_rows[k]);
                return result;
            }
        }

        void IRowSource.Apply(IList<Row> upserts, IList<Guid> deletes)
        {
            lock (SyncRoot)
            {
                foreach (var key in deletes) remove(key);
                foreach (var row in upserts)
                {
                    remove(row.Key);
                    add(row);
                }
                Flush();
            }
        }

        internal int Count
        {
            get { lock (SyncRoot) return _rows.Count; }
        }

        private void add(Row row)
        {
            _rows[row.Key] = row;
            foreach (var target in row.ReferencedKeys())
            {
                if (target == row.Key) continue;
                HashSet<Guid> set;
                if (!_referencedBy.TryGetValue(target, out set)) _referencedBy[target] = set = new HashSet<Guid>();
                set.Add(row.Key);
            }
        }

        private void remove(Guid key)
        {
            Row row;
            if (!_rows.TryGetValue(key, out row)) return;
            _rows.Remove(key);
            foreach (var target in row.ReferencedKeys())
            {
                HashSet<Guid> set;
                if (_referencedBy.TryGetValue(target, out set)) set.Remove(key);
            }
        }

        /// <summary>
        /// Drops every row.
        /// </summary>
        internal void Clear()
        {
            lock (SyncRoot)
            {
                _rows.Clear();
                _referencedBy.Clear();
                Flush();
            }
        }

        /// <summary>
        /// Makes the store's backing storage exist (a file store writes its file).
        /// </summary>
        internal virtual void Flush() { }

        /// <summary>
        /// Re-reads the backing storage when it was changed from outside.
        /// </summary>
        internal virtual void Refresh() { }

        #region Serialization
        internal byte[] Serialize()
        {
            var ms = new MemoryStream();
            using (var w = new BinaryWriter(ms, Encoding.UTF8))
            {
                w.Write(_rows.Count);
                foreach (var row in _rows.Values)
                {
                    w.Write(row.Key.ToByteArray());
                    w.Write(row.TypeName);
                    w.Write(row.AssemblyName ?? string.Empty);
                    w.Write(row.Values.Count);
                    foreach (var pair in row.Values)
                    {
                        w.Write(pair.Key);
                        ValueCodec.Write(w, pair.Value);
                    }
                }
            }
            return ms.ToArray();
        }

        internal void Deserialize(byte[] data)
        {
            _rows.Clear();
            _referencedBy.Clear();
            using (var r = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
            {
                int count = r.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    var row = new Row { Key = new Guid(r.ReadBytes(16)), TypeName = r.ReadString(), AssemblyName = r.ReadString() };
                    int values = r.ReadInt32();
                    for (int j = 0; j < values; j++)
                    {
                        var name = r.ReadString();
                        row.Values[name] = ValueCodec.Read(r);
                    }
                    add(row);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// The rows of one SQL Server Compact database file: read when opened, written back on each commit.
    /// </summary>
    internal sealed class SqlCeFileDataStore : InMemoryDataStore
    {
        private readonly string _path;
        private readonly string _password;
        private DateTime _stamp;
        private long _length;

        public SqlCeFileDataStore(string path, string password, AutoCreateOption option) : base(option)
        {
            _path = path;
            _password = password;
            if (SqlCeDatabaseFile.Exists(path))
            {
                load();
            }
            else if (option == AutoCreateOption.DatabaseAndSchema)
            {
                Flush();
            }
            else
            {
                throw new SqlCeException(string.Format("The database file cannot be found. Check the path to the database. [ Data Source = {0} ]", path));
            }
        }

        private void load()
        {
            Deserialize(SqlCeDatabaseFile.Read(_path, _password));
            remember();
        }

        private void remember()
        {
            var info = new FileInfo(_path);
            _stamp = info.LastWriteTimeUtc;
            _length = info.Length;
        }

        internal override void Flush()
        {
            SqlCeDatabaseFile.Write(_path, _password, Serialize());
            remember();
        }

        internal override void Refresh()
        {
            lock (SyncRoot)
            {
                var info = new FileInfo(_path);
                if (info.Exists && (info.LastWriteTimeUtc != _stamp || info.Length != _length)) load();
            }
        }
    }

    /// <summary>
    /// Builds connection strings for SQL Server Compact database files.
    /// </summary>
    public class MSSqlCEConnectionProvider
    {
        public const string XpoProviderTypeString = "MSSqlServerCE";

        public static string GetConnectionString(string database, string password)
        {
            var builder = new DbConnectionStringBuilder();
            builder["XpoProvider"] = XpoProviderTypeString;
            builder["Data Source"] = database;
            builder["Password"] = password;
            return builder.ConnectionString;
        }

        public static string GetConnectionString(string database)
        {
            return GetConnectionString(database, string.Empty);
        }

        internal static IDataStore CreateStore(string connectionString, AutoCreateOption option)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source, password;
            if (!builder.TryGetValue("Data Source", out source))
                throw new ArgumentException("The connection string names no data source.", "connectionString");
            builder.TryGetValue("Password", out password);
            return new SqlCeFileDataStore((string)source, (string)password ?? string.Empty, option);
        }
    }

    /// <summary>
    /// Writes and reads the column values kept in rows.
    /// </summary>
    internal static class ValueCodec
    {
        public static void Write(BinaryWriter w, object v)
        {
            if (v == null) { w.Write((byte)0); return; }
            if (v is bool) { w.Write((byte)1); w.Write((bool)v); return; }
            if (v is byte) { w.Write((byte)2); w.Write((byte)v); return; }
            if (v is short) { w.Write((byte)3); w.Write((short)v); return; }
            if (v is int) { w.Write((byte)4); w.Write((int)v); return; }
            if (v is long) { w.Write((byte)5); w.Write((long)v); return; }
            if (v is float) { w.Write((byte)6); w.Write((float)v); return; }
            if (v is double) { w.Write((byte)7); w.Write((double)v); return; }
            if (v is decimal) { w.Write((byte)8); w.Write((decimal)v); return; }
            if (v is string) { w.Write((byte)9); w.Write((string)v); return; }
            if (v is Guid) { w.Write((byte)10); w.Write(((Guid)v).ToByteArray()); return; }
            if (v is DateTime) { w.Write((byte)11); w.Write(((DateTime)v).ToBinary()); return; }
            if (v is TimeSpan) { w.Write((byte)12); w.Write(((TimeSpan)v).Ticks); return; }
            if (v is byte[]) { var b = (byte[])v; w.Write((byte)13); w.Write(b.Length); w.Write(b); return; }
            if (v is Guid[]) { var g = (Guid[])v; w.Write((byte)14); w.Write(g.Length); foreach (var x in g) w.Write(x.ToByteArray()); return; }
            if (v is char) { w.Write((byte)15); w.Write((char)v); return; }
            if (v is sbyte) { w.Write((byte)16); w.Write((sbyte)v); return; }
            if (v is ushort) { w.Write((byte)17); w.Write((ushort)v); return; }
            if (v is uint) { w.Write((byte)18); w.Write((uint)v); return; }
            if (v is ulong) { w.Write((byte)19); w.Write((ulong)v); return; }
            throw new NotSupportedException("Cannot store a value of type " + v.GetType());
        }

        public static object Read(BinaryReader r)
        {
            switch (r.ReadByte())
            {
                case 0: return null;
                case 1: return r.ReadBoolean();
                case 2: return r.ReadByte();
                case 3: return r.ReadInt16();
                case 4: return r.ReadInt32();
                case 5: return r.ReadInt64();
                case 6: return r.ReadSingle();
                case 7: return r.ReadDouble();
                case 8: return r.ReadDecimal();
                case 9: return r.ReadString();
                case 10: return new Guid(r.ReadBytes(16));
                case 11: return DateTime.FromBinary(r.ReadInt64());
                case 12: return new TimeSpan(r.ReadInt64());
                case 13: return r.ReadBytes(r.ReadInt32());
                case 14:
                    var g = new Guid[r.ReadInt32()];
                    for (int i = 0; i < g.Length; i++) g[i] = new Guid(r.ReadBytes(16));
                    return g;
                case 15: return r.ReadChar();
                case 16: return r.ReadSByte();
                case 17: return r.ReadUInt16();
                case 18: return r.ReadUInt32();
                case 19: return r.ReadUInt64();
                default: throw new InvalidDataException("Unknown value tag in the database file.");
            }
        }
    }
}
